/*
 * Hosts the communication settings page as a COM-registered ActiveX user control inside an FDT
 * frame application. Init gets the always view and applet item manager from the IDtm, registers
 * this control as a view, builds the navigation tree, applies user access and then forces the
 * Communication_Upload sequence. Applet item changes come back through IView.NotifyChanged, which
 * tracks connection, data source, FDT lock and release requests and passes sequence items on to
 * the sequence manager. OK and Apply commit the edited controls and, when connected, force
 * Communication_Download; Cancel and Close discard edits and close the ActiveX. Cleanup runs once
 * and nulls the shared references, so any handler that runs afterwards sees nulls.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Runtime.InteropServices;
using System.Security;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using System.Drawing;

namespace EvteVik
{
    /// <summary>
    /// This class is to show the extra Sequence
    /// </summary>
    public partial class Communication : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Used as the source name for every error dialog and debug log entry written by this
        /// control.
        /// </summary>
        private string strComponentName = "Extras";
        /// <summary>
        /// Applet item names for the reset sequence states. NotifyChanged uses them as case labels,
        /// so they have to stay compile-time constants.
        /// </summary>
        private const string SEQUENCE_MASTER_W = "&&Sequence_State&&Master_Reset_W";
        private const string SEQUENCE_LOAD_FACTORY_W = "&&Sequence_State&&Factory_Reset_W";

        /// <summary>
        /// Wrapper over the applet item manager for this view's handle. It is created in
        /// SetAppletItemManagRef and set to null in Cleanup; most handlers dereference it without a
        /// check.
        /// </summary>
        DTGSVItems svItems = null;
        /// <summary>
        /// Set in Init from an 'as' cast of the IDtm, so it is null when the IDtm lacks the
        /// callback interface. IResource.PerformAuditTrailVariableEvent forwards audit events
        /// through it.
        /// </summary>
        IFDTManagerCallback objFDTManagerRef = null;
        /// <summary>
        /// Source of user level, FDT lock status, culture change events, resource strings, the
        /// country code and the connection state. Init sets it and Cleanup clears it.
        /// </summary>
        IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Dialog singleton. It is only assigned in SetAppletItemManagRef, so it is null before
        /// that and null again after Cleanup.
        /// </summary>
        IDlg objDlg = null;
        /// <summary>
        /// Created in the constructor, so the help handlers can use it before any registration has
        /// happened.
        /// </summary>
        IDlgHelp objHelp = null;
        /// <summary>
        /// Stored by Init only after fncStartFormbyRef succeeds. Every close path passes it to
        /// CloseActivex, and the About handler writes it into the invoke id item.
        /// </summary>
        string strInvokeID;
        /// <summary>
        /// Applet item manager. Init fetches it from the frame and SetAppletItemManagRef sets it
        /// again; the print and About handlers use it directly.
        /// </summary>
        IAppletItemManager objAppManager = null;
        /// <summary>
        /// Set by the first Cleanup so that Destroy and PrepareToRelease can both call Cleanup
        /// without unregistering twice.
        /// </summary>
        private bool blnDisposed = false;

        /// <summary>
        /// Shared by the master reset and the factory reset cases in NotifyChanged. A 32 from
        /// either item arms it, and a later 0 from either item consumes it.
        /// </summary>
        bool blnResetWriteSeen = false;
        /// <summary>
        /// Holds the last value read for one of the reset sequence state items. It is overwritten
        /// on each notification for those items.
        /// </summary>
        private double dblSequenceState = 0;
        /// <summary>
        /// Last value of the &amp;&amp;private&amp;&amp;CurrentSource item, stored by
        /// NotifyChanged. No other shown code reads it.
        /// </summary>
        double dblDataSet = 0;
        /// <summary>
        /// Mirrors the &amp;&amp;private_Fdt&amp;&amp;Locked item. When true, ApplyUserAccess
        /// applies the Monitor restrictions to any user level.
        /// </summary>
        private bool blnFdtLocked = false;
        /// <summary>
        /// The navigation node that ShowControl last made bold, so the next call can set it back to
        /// regular.
        /// </summary>
        RadTreeNode lastSelectedNode = null;

        /// <summary>
        /// The sequence started by ExecuteSequence. Its state handler unregisters it when it
        /// returns to Ready.
        /// </summary>
        DTGSequence seqCurrSequence = null;
        /// <summary>
        /// Built over svItems in SetAppletItemManagRef. Every Execute method registers its sequence
        /// here, and NotifyChanged looks sequences up here by item name.
        /// </summary>
        DTGSequenceManager sequenceManager;

        /// <summary>
        /// Built from the always view's country code in SetAppletItemManagRef. ContextHelpID reads
        /// its number format, so it must not be read before registration.
        /// </summary>
        internal System.Globalization.CultureInfo objCurrentCultureInfo = null;

        //Sequences
        DTGSequence seqRstConfDefault = null;
        /// <summary>
        /// Second and third steps of the reset chain, and the sequence started by
        /// ExecuteConfChangedSequence. Each field is replaced whenever its Execute method registers
        /// the sequence again.
        /// </summary>
        DTGSequence seqRstConfDefault1 = null;
        DTGSequence seqRstConfDefault2 = null;
        DTGSequence seqConfChanged = null;

        string RstDeviceType = string.Empty;
        string RstHoldAnalogOp = string.Empty;
        string RstConfChanged = string.Empty;

        /// <summary>
        /// Each flag is set when its sequence reports Writing. Ready only moves the chain on when
        /// the flag is set, so a Ready that arrives before any write does not start the next step.
        /// </summary>
        bool bWriteRstConfDefSequence = false;
        bool bWriteRstConfDef1Sequence = false;
        bool bWriteRstConfDef2Sequence = false;
        bool bWriteConfChanged = false;


        /// <summary>
        /// Applet item handles filled by reference in SetAppletItemManagRef. They stay -1 when
        /// registration fails, and the About handler writes its strings through them.
        /// </summary>
        private int FDTInvokeIdHdl = -1;
        private int FDTOperationHdl = -1;
        private int FDTActiveXViewNameHdl = -1;

        /// <summary>
        /// Holds this control as an IView so it can be passed by reference to
        /// InvokeSVAppletRegisterView and fncStartFormbyRef.
        /// </summary>
        IView objIView = null;

        /// <summary>
        /// Flags for the ExecuteSequence run. Reading or Writing sets bCurrStateActive and one
        /// direction flag, and Ready consumes them.
        /// </summary>
        bool bCurrStateActive = false;
        bool bReadSequence = false;
        bool bWriteSequence = false;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Communication()
        {
            // Must run first, because the header bar menu items subscribed to below are created
            // here.
            InitializeComponent();

            // Header bar menu events are wired in code rather than in the designer. Each handler
            // below depends on the header bar built by InitializeComponent.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItem_Click);
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItem_Click);
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItem_Click);
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItem_Click);
            // The help toolbar button and the help menu item share one handler, so both show the
            // same help file.
            dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItem_Click);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItem_Click);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItem_Click);

            // The help object exists from construction, while svItems, objDlg and objAlwaysView,
            // which the help handler also needs, only exist after Init and registration.
            objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
            // The navigation panel starts unchecked and collapsed. MakeTree expands it again when
            // the tree has child nodes.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
            ShowNavigation(false);
        }

        /// <summary>
        /// ApplyUserAccess() Method.This is method is used to set the visible false to certian button for Edit and download in localmode.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Nothing is changed before Init has set the always view, or after Cleanup has cleared
            // it.
            if (objAlwaysView == null)
            {
                return;
            }

            // When the FDT is not locked, the items a lock or a lower level disabled come back;
            // Edit and Maintenance users keep full access and return early. Monitor and Local
            // users fall through to the restrictions below.
            if (objAlwaysView.GetFDTLockStatus == false)
            {
                // These four re-enables undo what an earlier locked or lower-level pass turned
                // off.
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = true;
                dtgHeaderBar1.EnableToDeviceButton = true;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
                if (objAlwaysView.UserLevel == SV4USER.Edit)
                    return;
                else if (objAlwaysView.UserLevel == SV4USER.Maintenance)
                    return;
            }
            // A locked FDT takes this branch at any user level, because Edit and Maintenance only
            // return early in the unlocked block above.
            if ((objAlwaysView.UserLevel == SV4USER.Monitor) || blnFdtLocked)
            {
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
            }
            else if (objAlwaysView.UserLevel == SV4USER.Local)
            {
                // Local users lose printing, saving to the database, the device button and the
                // to-device button. This is one step stricter than the Monitor branch, which
                // leaves the device button enabled.
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableButtonDevice = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
            }
        }


        /// <summary>
        /// Called during COM registration for this type. It adds the Control, Implemented
        /// Categories, MiscStatus, TypeLib and Version subkeys under the class's CLSID key in
        /// HKEY_CLASSES_ROOT.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type type)
        {

            try
            {
                Microsoft.Win32.RegistryKey key;
                // The "B" format gives the GUID in braces, which matches how CLSID subkeys are
                // named. The key is opened writable so the subkeys below can be created.
                key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                //  Add the Control key
                key.CreateSubKey("Control");

                //  Add the Programmable Implemented Category
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                //  Specify the Misc Status
                key.CreateSubKey("MiscStatus").SetValue("", "131457");

                //  Specify a TypeLib matched up to this control
                key.CreateSubKey("TypeLib").SetValue("",
                Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                //  Add the Version key from the assembly version
                System.Globalization.CultureInfo inv = System.Globalization.CultureInfo.InvariantCulture;
                System.Version v = type.Assembly.GetName().Version;
                key.CreateSubKey("Version").SetValue("", v.Major.ToString(inv) + "." + v.Minor.ToString(inv));

                // The key is closed only on the success path; a SecurityException skips this line
                // and is swallowed.
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
                //Cannot access registry, please make sure you have admin rights\n If using Windows Vista then please register by double clicking the .reg file and approving it
            }
        }



        /// <summary>
        /// Removes the whole CLSID subtree for the type. A SecurityException or an
        /// ArgumentException is swallowed, so unregistering never throws for these two cases.
        /// </summary>
        [ComVisible(false)]
        [ComUnregisterFunction()]
        static void Unregisterfunction(Type type)
        {
            try
            {
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                //Cannot access registry, please make sure you have admin rights\n If using Windows Vista then please register by double clicking the .reg file and approving it
            }
            catch (ArgumentException)
            {
                //Cannot delete the CLSID2
            }
        }


        /// <summary>
        /// This method is called when ToolBarToolStripMenuItem is clicked in HeaderBar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-applies the header layout from the current check states of the toolbar and
            // identification menu items.
            ShowHeaderBar();
        }

        /// <summary>
        /// This method is called when IdentficationToolStripMenuItem is clicked in HeaderBar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the identification menu item's check state to the header bar button before
            // rebuilding the header layout.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked == true)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }


        /// <summary>
        /// This method shows/hide the navigation panel.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Keeps the navigation toolbar button in step with the menu item, then collapses or
            // expands the tree pane.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked == true)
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

        /// <summary>
        /// This method is called when HelpDTMToolStripMenuItem is clicked in HeaderBar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs svItems, objDlg and objAlwaysView, so it only works between registration and
            // Cleanup. ShowHelp is given the fetched file name and the always view's country code.
            string strHelpFileName = svItems.FetchHelpFileName();

            string strHelpFile = objDlg.GetInstallationRoot + strHelpFileName;
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHelpFileName);
        }

        /// <summary>
        /// When Cancel button inside the extras is clicked, Values are dropped off, Close the activeX form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // Edits are discarded before the ActiveX is closed, so none of the control values are
            // written back.
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            this.svItems.CloseActivex(this.strInvokeID);
        }


        /// <summary>
        /// This method is to Execute Reset to factory Sequence
        /// </summary>
        /// <param name="strSequenceName"></param>
        /// <returns></returns>
        private GeneralCodes ExecuteRstConfgDefSequence(string strSequenceName)
        {
            // Starts at Nok, so the method returns Nok both for an empty name and for a failed
            // registration. Otherwise it returns the result of Force.
            GeneralCodes clsReturn = GeneralCodes.Nok;

            if (strSequenceName != string.Empty)
            {
                // Starts step one of the reset chain. On Ready after Writing, the handler below
                // calls ContinueSequence, which starts ResetToFactoryDefault.
                seqRstConfDefault = sequenceManager.RegisterSequence(strSequenceName, (short)0);

                if (seqRstConfDefault == null)
                {
                    return clsReturn;
                }

                // The handler is attached before Force, so state changes raised while the sequence
                // starts are not missed.
                seqRstConfDefault.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqRstConfDefault_SequenceStateChanged);

                clsReturn = seqRstConfDefault.Force();

                if (clsReturn != GeneralCodes.Ok)
                {
                    // Force can return update error codes through GeneralCodes, so they are
                    // compared as integers. A sequence that is not needed or already running is a
                    // warning; anything else is an error.
                    if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_NO_SEQ_NEEDED)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    }

                    else if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_ALREADY_RUNNING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                    // Clears the CommunicationActive flag so a failed start does not leave
                    // communication shown as active.
                    if (svItems != null)
                    {
                        svItems.PutItemValue("&&private&&CommunicationActive", false);
                    }
                }
            }
            return clsReturn;
        }

        /// <summary>
        /// This event is called when the sequence state has changed.In case of communication-Reset to factory sequence, this method is called when the sequence is in ready state
        /// we need to register the sequence name and Start the Sequence
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">SequenceStateEventArgs</param>
        void seqRstConfDefault_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Only Ready does anything beyond the Writing flag, and only after a write has
                // been seen. Reading is accepted and ignored.
                switch (e.SeqState)
                {

                    case Sequence.Writing:
                        {
                            this.bWriteRstConfDefSequence = true;
                            break;
                        }

                    case Sequence.Ready:
                        {
                            if (this.bWriteRstConfDefSequence == true)
                            {
                                this.bWriteRstConfDefSequence = false;
                                // The finished sequence is unregistered before the next step
                                // registers its own sequence.
                                sequenceManager.UnRegisterSequence(this.seqRstConfDefault.Identifier);
                                this.ContinueSequence();
                            }
                            break;
                        }
                    case Sequence.Reading:
                        {
                            break;
                        }
                }
                // Every state other than Ready is answered with ResumeFinish, including states no
                // case handles. The catch block repeats this so an exception does not leave the
                // sequence waiting.
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqRstConfDefault != null)
                    {
                        this.seqRstConfDefault.DOAction(Sequence.ResumeFinish);
                    }
                }
            }
            catch (Exception f)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from TempCalSeq_3 " + f.Message);
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqRstConfDefault != null)
                    {
                        this.seqRstConfDefault.DOAction(Sequence.ResumeFinish);
                    }
                }

            }

        }


        /// <summary>
        /// This method is to Execute Reset to factory Sequence
        /// </summary>
        /// <param name="strSequenceName"></param>
        /// <returns></returns>
        private GeneralCodes ExecuteRstConfgDef1Sequence(string strSequenceName)
        {
            // Step two of the reset chain, started by ContinueSequence with ResetToFactoryDefault.
            // Its failure handling matches step one, including clearing CommunicationActive.
            GeneralCodes clsReturn = GeneralCodes.Nok;

            if (strSequenceName != string.Empty)
            {
                seqRstConfDefault1 = sequenceManager.RegisterSequence(strSequenceName, (short)0);

                if (seqRstConfDefault1 == null)
                {
                    return clsReturn;
                }

                // On Ready after Writing, this handler moves on to ContinueSequence1, which writes
                // the service password.
                seqRstConfDefault1.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqRstConfDefault1_SequenceStateChanged);

                clsReturn = seqRstConfDefault1.Force();

                if (clsReturn != GeneralCodes.Ok)
                {
                    if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_NO_SEQ_NEEDED)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    }

                    else if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_ALREADY_RUNNING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                    if (svItems != null)
                    {
                        svItems.PutItemValue("&&private&&CommunicationActive", false);
                    }
                }
            }
            return clsReturn;
        }

        /// <summary>
        /// This event is called when the sequence state has changed.In case of communication-Reset to factory sequence, this method is called when the sequence is in ready state
        /// we need to register the sequence name and Start the Sequence
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">SequenceStateEventArgs</param>
        void seqRstConfDefault1_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {

                    case Sequence.Writing:
                        {
                            this.bWriteRstConfDef1Sequence = true;
                            break;
                        }

                    case Sequence.Ready:
                        {
                            if (this.bWriteRstConfDef1Sequence == true)
                            {
                                this.bWriteRstConfDef1Sequence = false;
                                // Unregisters ResetToFactoryDefault, then starts the password
                                // step.
                                sequenceManager.UnRegisterSequence(this.seqRstConfDefault1.Identifier);
                                this.ContinueSequence1();
                            }
                            break;
                        }
                    case Sequence.Reading:
                        {
                            break;
                        }
                }
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqRstConfDefault1 != null)
                    {
                        this.seqRstConfDefault1.DOAction(Sequence.ResumeFinish);
                    }
                }
            }
            catch (Exception f)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from TempCalSeq_3 " + f.Message);
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqRstConfDefault1 != null)
                    {
                        this.seqRstConfDefault1.DOAction(Sequence.ResumeFinish);
                    }
                }
            }
        }

        /// <summary>
        /// Method to Continue First Sequence
        /// </summary>
        private void ContinueSequence1()
        {
            // Writes a single space into the servicePassword item, which SetAppletItemManagRef
            // registers as a string item, before the sequence that writes it to the device is
            // forced.
            svItems.PutItemValue("servicePassword", " ");
            this.ExecuteRstConfgDef2Sequence("WriteServicePassword");


        }

        /// <summary>
        /// This method is to Execute Reset to factory Sequence
        /// </summary>
        /// <param name="strSequenceName"></param>
        /// <returns></returns>
        private GeneralCodes ExecuteRstConfgDef2Sequence(string strSequenceName)
        {
            // Last step of the reset chain. It runs the WriteServicePassword sequence that
            // ContinueSequence1 passes in.
            GeneralCodes clsReturn = GeneralCodes.Nok;

            if (strSequenceName != string.Empty)
            {
                seqRstConfDefault2 = sequenceManager.RegisterSequence(strSequenceName, (short)0);

                if (seqRstConfDefault2 == null)
                {
                    return clsReturn;
                }

                // The Ready branch of this handler ends the chain by clearing CommunicationActive
                // and starting the UPLOAD sequence.
                seqRstConfDefault2.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqRstConfDefault2_SequenceStateChanged);

                clsReturn = seqRstConfDefault2.Force();

                if (clsReturn != GeneralCodes.Ok)
                {
                    if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_NO_SEQ_NEEDED)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    }

                    else if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_ALREADY_RUNNING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }

                    if (svItems != null)
                    {
                        svItems.PutItemValue("&&private&&CommunicationActive", false);
                    }
                }
            }
            return clsReturn;
        }

        /// <summary>
        /// This event is called when the sequence state has changed.In case of communication-Reset to factory sequence, this method is called when the sequence is in ready state
        /// we need to register the sequence name and Start the Sequence
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">SequenceStateEventArgs</param>
        void seqRstConfDefault2_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {

                    case Sequence.Writing:
                        {
                            this.bWriteRstConfDef2Sequence = true;
                            break;
                        }

                    case Sequence.Ready:
                        {
                            if (this.bWriteRstConfDef2Sequence == true)
                            {
                                this.bWriteRstConfDef2Sequence = false;
                                sequenceManager.UnRegisterSequence(this.seqRstConfDefault2.Identifier);
                                // Blocks the thread that raised the state change for 5000 ms
                                // before communication is marked inactive and the upload starts.
                                System.Threading.Thread.Sleep(5000);
                                if (svItems != null)
                                {
                                    svItems.PutItemValue("&&private&&CommunicationActive", false);
                                }
                                // Asks the always view to run the UPLOAD sequence, so values are
                                // read again after the reset chain.
                                objAlwaysView.StartSequence("UPLOAD");
                            }
                            break;
                        }
                    case Sequence.Reading:
                        {
                            break;
                        }
                }
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqRstConfDefault2 != null)
                    {
                        this.seqRstConfDefault2.DOAction(Sequence.ResumeFinish);
                    }
                }
            }
            catch (Exception f)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from TempCalSeq_3 " + f.Message);
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqRstConfDefault2 != null)
                    {
                        this.seqRstConfDefault2.DOAction(Sequence.ResumeFinish);
                    }
                }
            }
        }


        /// <summary>
        /// This method is to Execute Configuration Changed Sequence
        /// </summary>
        /// <param name="strSequenceName"></param>
        /// <returns></returns>
        private GeneralCodes ExecuteConfChangedSequence(string strSequenceName)
        {
            // Unlike the reset steps, this method does not clear CommunicationActive when Force
            // fails, and it writes a log entry when the start succeeds.
            GeneralCodes clsReturn = GeneralCodes.Nok;

            if (strSequenceName != string.Empty)
            {
                seqConfChanged = sequenceManager.RegisterSequence(strSequenceName, (short)0);

                if (seqConfChanged == null)
                {
                    return clsReturn;
                }

                seqConfChanged.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqConfChanged_SequenceStateChanged);

                clsReturn = seqConfChanged.Force();

                if (clsReturn != GeneralCodes.Ok)
                {
                    if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_NO_SEQ_NEEDED)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    }

                    else if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_ALREADY_RUNNING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
                else
                {
                    DebugTrace.LogError(strComponentName, "ID_Jordan :: Successfully started the sequence " + strSequenceName);
                }
            }
            return clsReturn;
        }

        /// <summary>
        /// This event is called when the sequence state has changed.In case of communication-Reset to factory sequence, this method is called when the sequence is in ready state
        /// we need to register the sequence name and Start the Sequence
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">SequenceStateEventArgs</param>
        void seqConfChanged_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {

                    case Sequence.Writing:
                        {
                            this.bWriteConfChanged = true;
                            break;
                        }

                    case Sequence.Ready:
                        {
                            if (this.bWriteConfChanged == true)
                            {
                                // On Ready after a write, this handler only logs the sequence
                                // identifier and clears its flag. It neither unregisters the
                                // sequence nor starts another step.
                                DebugTrace.LogError(strComponentName, "ID_Jordan :: Came to ready state " + seqConfChanged.Identifier);
                                this.bWriteConfChanged = false;
                            }
                            break;
                        }
                    case Sequence.Reading:
                        {
                            break;
                        }
                }
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqConfChanged != null)
                    {
                        this.seqConfChanged.DOAction(Sequence.ResumeFinish);
                    }
                }
            }
            catch (Exception f)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from TempCalSeq_3 " + f.Message);
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqConfChanged != null)
                    {
                        this.seqConfChanged.DOAction(Sequence.ResumeFinish);
                    }
                }
            }
        }


        /// <summary>
        /// This method is to Execute Polling Mode Sequence
        /// </summary>
        /// <param name="strSequenceName"></param>
        /// <returns></returns>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Init uses this method to force Communication_Upload when the view opens. The result
            // goes back to the caller, but no CommunicationActive flag is cleared on failure.
            GeneralCodes clsReturn = GeneralCodes.Nok;

            if (strSequenceName != string.Empty)
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);

                if (seqCurrSequence == null)
                {
                    return clsReturn;
                }

                // The handler is attached before Force so the first Reading or Writing state is
                // caught.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                clsReturn = seqCurrSequence.Force();

                if (clsReturn != GeneralCodes.Ok)
                {
                    if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_NO_SEQ_NEEDED)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "There is no change in the values, Sequence is no needed!");
                    }

                    else if ((int)clsReturn == (int)DtmComUpdateErrors.ERR_ALREADY_RUNNING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Warning, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return clsReturn;
        }


        /// <summary>
        /// This event is called when the sequence state has changed.In case of Polling Mode, this method is called when the sequence is in ready state
        /// we need to register the sequence name and Start the Sequence
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">SequenceStateEventArgs</param>
        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {

                    case Sequence.Writing:
                        {
                            // Writing marks the run active and records that it was a download.
                            this.bCurrStateActive = true;
                            this.bWriteSequence = true;
                            break;
                        }

                    case Sequence.Reading:
                        {
                            // Reading marks the run active and records that it was an upload.
                            this.bCurrStateActive = true;
                            this.bReadSequence = true;
                            break;
                        }

                    case Sequence.Ready:
                        {
                            // Ready is ignored unless a Reading or Writing state came first. The
                            // sequence is then unregistered whichever direction it ran.
                            if (this.bCurrStateActive == true)
                            {
                                this.bCurrStateActive = false;
                                sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                // Write takes priority: if both flags were set, only
                                // bWriteSequence is cleared and bReadSequence stays set for a
                                // later run.
                                if (this.bWriteSequence == true)
                                {
                                    this.bWriteSequence = false;

                                }
                                else if (this.bReadSequence == true)
                                {
                                    this.bReadSequence = false;
                                    // After a read run, Adjust is called on the sequence that was
                                    // just unregistered.
                                    seqCurrSequence.Adjust();
                                }
                            }
                            break;
                        }
                }
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqCurrSequence != null)
                    {
                        this.seqCurrSequence.DOAction(Sequence.ResumeFinish);
                    }
                }

            }
            catch (Exception f)
            {
                // Exceptions are logged and the sequence is still released with ResumeFinish for
                // non-Ready states.
                DebugTrace.LogError(strComponentName, "Exception Raised from Communication " + f.Message);
                if (e.SeqState != Sequence.Ready)
                {
                    if (this.seqCurrSequence != null)
                    {
                        this.seqCurrSequence.DOAction(Sequence.ResumeFinish);
                    }
                }

            }
        }


        /// <summary>
        ///  Method to Continue First Sequence
        /// </summary>
        private void ContinueSequence()
        {
            //Execute Default Sequence 1
            this.ExecuteRstConfgDef1Sequence("ResetToFactoryDefault");
        }

        /// <summary>
        /// Called when context help is requested for a HART DTM
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="hlpevent">HelpEventArgs</param>
        private void onHelpRequested(Object sender, HelpEventArgs hlpevent)
        {
            // F1 help uses the same steps as the help menu, so it also needs svItems, objDlg and
            // objAlwaysView to be set.
            string strHelpFileName = svItems.FetchHelpFileName();

            string strHelpFile = objDlg.GetInstallationRoot + strHelpFileName;
            objHelp.ShowHelp(this, objAlwaysView.GetCountryCode, strHelpFileName);
        }

        /// <summary>
        /// Called when print button is clicked in headerbar
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes ret = GeneralCodes.Nok;
            // A new print view is built on each click and shown only if the applet item manager
            // accepts its registration.
            IView objPrintView = new DTMPrintView();
            ret = this.objAppManager.fncRegisterView(objPrintView);
            if (ret == GeneralCodes.Ok)
            {
                objPrintView.Show();
            }
        }

        /// <summary>
        /// Close the Extras UI, called when Close Menu item is clicked
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing from the menu discards edits first, like the cancel path.
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            this.svItems.CloseActivex(this.strInvokeID);
        }

        /// <summary>
        /// About Menu is clicked
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">EventArgs</param>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the invoke id, the About view's type name and the operation request into the
            // three private items registered in SetAppletItemManagRef. Each failed write is
            // reported, but the next write still runs.
            GeneralCodes myRet = this.objAppManager.fncPutStringValue(FDTInvokeIdHdl, this.strInvokeID);

            if (myRet != GeneralCodes.Ok)
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }
            myRet = this.objAppManager.fncPutStringValue(FDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (myRet != GeneralCodes.Ok)
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }
            // The operation string is written after the invoke id and view name it goes with.
            myRet = this.objAppManager.fncPutStringValue(FDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (myRet != GeneralCodes.Ok)
            {
                this.objDlg.DTGErrorMsg(this.Name, SeverityLevel.Error, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
            }
        }

        /// <summary>
        /// Close ActiveX on Error
        /// </summary>
        /// <param name="ex">ExceptiN</param>
        /// <param name="messageID">MessageID</param>
        private void CloseOnError(Exception ex, string messageID)
        {
            // Shows a localized error, logs the message and stack trace, then closes through the
            // cancel path so edits are discarded.
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_EXTRAS_RESET"), SeverityLevel.Error, objAlwaysView.LoadResString(messageID));
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);

            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// Close ActiveX on Error
        /// </summary>
        /// <param name="ex">Exception</param>
        private void CloseOnError(Exception ex)
        {
            // Before the view is registered there is no dialog, always view or window to close.
            if (objDlg == null || objAlwaysView == null || svItems == null)
            {
                return;
            }
            // Uses the fixed DTM_FATAL_ERROR message instead of a caller-supplied message id.
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_EXTRAS_RESET"), SeverityLevel.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);

            // A new sender and empty EventArgs are passed only because the cancel handler's
            // signature requires them.
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }
        /// <summary>
        /// This method is called for show Header bar
        /// </summary>        
        private void ShowHeaderBar()
        {
            // Maps the four combinations of toolbar and identification check states to one header
            // bar display property. Each call sets only one property, so properties set by earlier
            // calls keep their values.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                this.dtgHeaderBar1.ShowMenuAndIdent = false;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                this.dtgHeaderBar1.ShowMenuAndTool = true;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                this.dtgHeaderBar1.ShowOnlyMenuBar = true;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked && dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                this.dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }

        /// <summary>
        /// Cleanup when dtm is closed or started.
        /// </summary>
        private void Cleanup()
        {
            // A second Destroy or PrepareToRelease returns here, because the references below are
            // already null.
            if (blnDisposed == true)//To handle multiple destroy call
            {
                return;
            }

            if (this.dtgCtrlItemHandler1 != null)
            {
                // The control item handler is unregistered first, before svItems that it relates
                // to is disposed.
                this.dtgCtrlItemHandler1.UnRegister();
            }

            if (this.svItems != null)
            {
                // The view is unregistered from the applet item manager before svItems is disposed
                // and dropped.
                this.svItems.AppletItemManager.fncUnRegisterView(this);
                this.svItems.Dispose();
                this.svItems = null;
            }

            if (objAlwaysView != null)
            {
                // A new delegate with the same target and method removes the earlier subscription,
                // so both always-view events stop calling this control.
                objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
                objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);
            }

            // After this point every handler that dereferences these fields throws
            // NullReferenceException.
            this.objFDTManagerRef = null;
            this.objAlwaysView = null;
            this.dtgCtrlItemHandler1 = null;
            blnDisposed = true;
            objDlg = null;
            objAppManager = null;
        }

        /// <summary>
        /// To Show navigation panel on click of navigation tool from context/view menu in header bar
        /// </summary>
        /// <param name="Show">Show</param>
        private void ShowNavigation(bool Show)
        {
            if (Show == false)
            {
                // Collapsing Panel1 hides the navigation tree and gives its width to the settings
                // side.
                this.splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                this.splitContainer1.Panel1Collapsed = false;
            }
        }

        /// <summary>
        /// This method is to set the labels
        /// </summary>
        private void UpdateDisplay()
        {
            // Replaces the page title and the second button's caption with localized text. Button2
            // therefore reads as Close, although its handler is the discard-and-close path.
            this.label1.Text = objAlwaysView.LoadResString("DTM_COMM");
            this.dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTM_CLOSE");
        }

        /// <summary>
        /// whenever usrlevel is updated - This method is called
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">CustomEventArgs</param>
        private void objAlwaysView_UserLevelUpdate(object sender, CustomEventArgs e)
        {
            // Raised by the always view's FDTLockStatus event, so user access is re-evaluated on
            // every lock change.
            ApplyUserAccess();
        }

        /// <summary>
        /// Language Switch Notification
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="ca">CultureArgs</param>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgs ca)
        {
            // On a language switch, only the title and close caption are reloaded. The group box
            // text set by LoadResourceStrings is not loaded again.
            UpdateDisplay();
        }

        /// <summary>
        /// Method to Create Tree Structure for Reset Extras
        /// </summary>        
        private void MakeTree()
        {
            // The helper fills the tree under the "Resets" key. With no nodes the method returns
            // early, so the control stays hidden because Init set Visible to false.
            DTMHelper.MakeTree(ref radTreeView1, "Resets");

            if (radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            // The root is shown in bold. When it has children, the first child is selected and the
            // navigation button and pane are turned on.
            radTreeView1.Nodes[0].Font = new Font(this.Font, System.Drawing.FontStyle.Bold);
            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = true;
                splitContainer1.Panel1Collapsed = false;
                radTreeView1.ExpandAll();
            }
            // The control becomes visible only after the tree is built and the labels are
            // localized.
            UpdateDisplay();
            this.Visible = true;
        }

        /// <summary>
        /// To Register userlevel, Language switch event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // A null always view throws here; the exception is logged and neither event is
                // subscribed.
                this.objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_UserLevelUpdate);
                this.objAlwaysView.OnCultureChanged += new EventHandler<CultureArgs>(objAlwaysView_OnCultureChanged);

            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(strComponentName, "Exception in RegisterEvent");
                DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
            }
        }

        /// <summary>
        /// This function is call whether FDT is locked or not.
        /// </summary>
        private void FDTLockCondition()
        {
            // Called directly or marshalled through BeginInvoke by NotifyChanged when the lock
            // item changes.
            ApplyUserAccess();
        }

        #region IView Members

        /// <summary>
        /// This method destroys the View
        /// </summary>
        /// <returns>ViewResult</returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Destroy()
        {
            // Runs the same one-time Cleanup as PrepareToRelease and always reports OK.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// This method makes a view hidden
        /// (This function is not used in this AppletItems)
        /// </summary>
        /// <returns>ViewResult</returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Hide()
        {
            // Hiding needs no work here; OK is returned so the frame goes on.
            return ViewResult.OK;
        }

        /// <summary>
        /// This method is called when the Value of the Applet Items is changed
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handle</param>
        /// <param name="bShadowValue">Shadow Value</param>
        /// <param name="lStateInfo">State Info</param>
        /// <param name="lUserlong">User Long</param>
        /// <returns>ViewResult</returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem clsChangedItem = null;
            object objValue = null;
            try
            {
                // The handle is turned back into an item. Handles that do not belong to this view
                // are ignored with OK.
                clsChangedItem = this.svItems.GetItemByHandle(lAppletItemHandle);
                if (clsChangedItem == null)
                {
                    return ViewResult.OK;
                }

                // The current value is read once here and shared by the Connect check, the switch
                // and the sequence forwarding.
                objValue = this.svItems.GetItemCurrentValue(clsChangedItem);

                int lAppletItemHdl = clsChangedItem.ItemHandle;

                // Disconnecting disables the whole control, and every input below it, until
                // Connect turns true again.
                if (clsChangedItem.ItemName == "&&private&&Connect")
                {
                    bool bConnected = Convert.ToBoolean(objValue);
                    if (bConnected)
                    {
                        this.Enabled = true;
                    }
                    else
                    {
                        this.Enabled = false;
                    }
                }

                if ((lStateInfo & (int)DTGNotifyChangedStateInfo.VALUE_CHANGED) >= 0)
                {
                    switch (clsChangedItem.ItemName)
                    {

                        case "&&private&&CurrentSource":
                            this.dblDataSet = Convert.ToDouble(objValue);
                            break;

                        case "&&private_Fdt&&Locked":
                            // The lock flag is stored first, then ApplyUserAccess runs on the UI
                            // thread. BeginInvoke is used when the notification arrives on another
                            // thread, because it changes controls.
                            blnFdtLocked = Convert.ToBoolean(objValue);
                            if (!InvokeRequired)
                            {
                                FDTLockCondition();
                            }
                            else
                            {
                                BeginInvoke(
                                  new MethodInvoker(FDTLockCondition));
                            }
                            break;

                        case "&&private&&PreparetoRelease":
                        case "&&private&&PreparetoReleaseComm":
                            // Either release item set to true closes the ActiveX. False values are
                            // ignored.
                            bool bPrepareRelease = Convert.ToBoolean(objValue);
                            if (bPrepareRelease)
                            {
                                this.svItems.CloseActivex(this.strInvokeID);
                            }

                            break;

                        // This case only works as a pair of notifications. A value of 32 sets
                        // blnResetWriteSeen, and a later value of 0 restarts WriteProtect_on_W only if
                        // that 32 was seen first. A 0 that arrives on its own is ignored.
                        case SEQUENCE_MASTER_W:
                            // The state is read again by item name rather than taken from
                            // objValue.
                            dblSequenceState = Convert.ToDouble(this.svItems.GetItemCurrentValue(SEQUENCE_MASTER_W));
                            if ((int)dblSequenceState == 32) //Write
                            {
                                // Logs the state name by casting the number to the Sequence enum.
                                DebugTrace.LogError("Extras", Convert.ToString((Sequence)(int)dblSequenceState));
                                blnResetWriteSeen = true;
                                break;
                            }
                            else if ((int)dblSequenceState == 0 && blnResetWriteSeen == true)
                            {
                                DebugTrace.LogError("Extras", Convert.ToString((Sequence)(int)dblSequenceState));
                                blnResetWriteSeen = false;
                                //To restore the write protected flag value to TRUE - as user would have changed it  to read-only mode in Subsequent calibration.
                                objAlwaysView.StartSequence("WriteProtect_on_W");
                                break;
                            }
                            break;

                        // As in the master reset case above, a value of 0 here starts
                        // WriteProtect_on_W only if a 32 came first.
                        case SEQUENCE_LOAD_FACTORY_W:
                            // Same pairing as the master reset case, without the log entries.
                            dblSequenceState = Convert.ToDouble(this.svItems.GetItemCurrentValue(SEQUENCE_LOAD_FACTORY_W));
                            if ((int)dblSequenceState == 32)//Write
                            {
                                blnResetWriteSeen = true;
                                break;
                            }
                            else if ((int)dblSequenceState == 0 && blnResetWriteSeen == true)
                            {
                                blnResetWriteSeen = false;
                                objAlwaysView.StartSequence("WriteProtect_on_W");
                                break;
                            }
                            break;

                        default:
                            {
                                // Any other item of sequence type is passed to the registered
                                // sequence with the same identifier, together with its value,
                                // state info and shadow flag. This is how device-side state
                                // changes reach sequences registered through the manager.
                                DTGSVItemType itemType = clsChangedItem.ItemType;
                                if (itemType == DTGSVItemType.Sequence)
                                {
                                    DTGSequence seqCurrent = this.sequenceManager.GetSequenceByIdentifier(clsChangedItem.ItemName);
                                    if (seqCurrent != null)
                                    {
                                        seqCurrent.RaiseEvent(clsChangedItem.ItemName, objValue, lStateInfo, bShadowValue);
                                    }
                                }
                                break;
                            }
                    }
                }
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
            catch (Exception e)
            {
                // Any exception is logged and OK is still returned, so the frame never sees a
                // failed notification.
                DebugTrace.LogError(strComponentName, "Exception Raised from  - Notifychanged " + e.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// This method sets reference to the Applet Item Manager
        /// </summary>
        /// <param name="objAppletItemManager">Applet Item Manager Object</param>
        /// <returns>ViewResult</returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // Starts as Error, so every early return below reports failure to the frame.
            DRAVEVIO.DTM500.Library.ViewResult eRetVal = ViewResult.Error;
            // The item wrapper is bound to this view's handle; the item handler and the sequence
            // manager built next both depend on it.
            this.svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
            this.objAppManager = clsAppletItemManager;
            // The dialog singleton first becomes available here, so error dialogs before this
            // point cannot be shown.
            objDlg = Dlg.GetInstance;
            this.sequenceManager = new DTGSequenceManager(this.svItems);
            // Reads the always view, which Init must already have assigned; when it is null this
            // throws.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(this.objAlwaysView.GetCountryCode);
            // If the FDT items fail to register, no private items are registered and Error is
            // returned.
            bool blnSuccess = this.svItems.RegisterFDTItems();
            if (!blnSuccess)
            {
                return eRetVal;
            }

            // A failed Connect or Locked registration is only logged. A failed CurrentSource,
            // release, or servicePassword registration aborts with Error.
            DTGSVItem objResult = this.svItems.Register(DataTypeId.Boolean, "&&private&&Connect", false, DTGSVItemType.Private);
            if (objResult == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register private applet item connect");
            }

            objResult = this.svItems.Register(DataTypeId.Boolean, "&&private&&CurrentSource", false, DTGSVItemType.Private);
            if (objResult == null)
            {
                return eRetVal;
            }


            objResult = this.svItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Private);
            if (objResult == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to Register the Private Applet Item FDT LOCKED");
            }

            objResult = this.svItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Private);
            if (objResult == null)
            {
                return eRetVal;
            }


            objResult = this.svItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.Private);
            if (objResult == null)
            {
                return eRetVal;
            }

            /* ++++++++++++++++++++++++++++++++++ Register Private AppletItems in ActiveX  ++++++++++++++++++++++++++++++++++*/
            GeneralCodes myRet = GeneralCodes.Nok;

            // Each handle is filled by reference. A failure shows a fatal dialog but registration
            // continues, and the handle stays -1.
            myRet = this.objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, lViewHandle, ref FDTInvokeIdHdl, (int)DataTypeId.wString, 0);

            if (myRet != GeneralCodes.Ok)
            {
                this.objDlg.DTGErrorMsg("DTGIdentify", SeverityLevel.Fatal, "Registering appletitems inside ActiveX &&private_FDT&&FDT_InvokeId FAILED");
            }

            myRet = this.objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, lViewHandle, ref FDTActiveXViewNameHdl, (int)DataTypeId.wString, 0);

            if (myRet != GeneralCodes.Ok)
            {
                this.objDlg.DTGErrorMsg("DTGIdentify", SeverityLevel.Fatal, "Registering appletitems inside ActiveX &&private_FDT&&ActiveX_Viewname FAILED");
            }

            myRet = this.objAppManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, lViewHandle, ref FDTOperationHdl, (int)DataTypeId.wString, 0);

            if (myRet != GeneralCodes.Ok)
            {
                this.objDlg.DTGErrorMsg("DTGIdentify", SeverityLevel.Fatal, "Registering appletitems inside ActiveX &&private_FDT&&FDT_Operation FAILED");
            }

            // servicePassword is the item that ContinueSequence1 writes before
            // WriteServicePassword runs, so the reset chain depends on this registration.
            objResult = this.svItems.Register(DataTypeId.VisibleString, "servicePassword", true, DTGSVItemType.Private);
            if (objResult == null)
            {
                return eRetVal;
            }

            // A failure here is only logged; OK is still returned.
            objResult = this.svItems.Register(DataTypeId.Boolean, "dummy_CalInProgress", false, DTGSVItemType.Private);
            if (objResult == null)
            {
                DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// This method makes a view visible
        /// (This function is not used in this AppletItems)
        /// </summary>
        /// <returns>ViewResult</returns>
        DRAVEVIO.DTM500.Library.ViewResult IView.Show()
        {
            // Showing needs no work here; OK is returned so the frame goes on.
            return ViewResult.OK;
        }

        #endregion

        #region IResource Members

        /// <summary>
        /// Function to LoadResString
        /// </summary>
        /// <param name="ResourceId">ResourceId</param>
        /// <returns>string</returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Without an always view the resource id is returned unchanged, so a key such as
            // DTM_COMM is shown as it is.
            if (this.objAlwaysView == null) return ResourceId;
            return ((IResource)this.objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// This property is to determine if it is launched from  Mdi window or not.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Inside an MDI window the menu strip is emptied, the status bar and several
                // toolbar buttons are hidden and only the toolbar is shown. Nothing is changed
                // when false is assigned.
                if (value == true)
                {
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.CheckNavigationButton = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    dtgHeaderBar1.EnableButtonDataBase = false;
                    this.dtgHeaderBar1.EnableButtonDevice = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                }
            }
        }

        /// <summary>
        /// This method is used to perform audit trail event
        /// </summary>
        /// <param name="ParameterName">ParameterName</param>
        /// <param name="ChangedFrom"> ChangedFrom</param>
        /// <param name="ChangedTo">ChangedTo</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Needs objFDTManagerRef; it is null before Init, after Cleanup, or when the IDtm
            // lacks the callback interface.
            this.objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        /// <summary>
        /// this function is updateparameterdatamstate
        /// </summary>
        /// <param name="ObjectName">ObjectName</param>
        /// <param name="ParameterState">ParameterState</param>
        void IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {
        }

        /// <summary>
        /// This method is to load the Icon
        /// </summary>
        /// <param name="ResourceId">ResourceId</param>
        /// <returns>Icon</returns>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // With no always view, null is returned for icons and images.
            if (this.objAlwaysView == null) return null;
            return ((IResource)this.objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// this method is to load the image
        /// </summary>
        /// <param name="ResourceId">ResourceId</param>
        /// <returns>Image</returns>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (this.objAlwaysView == null) return null;
            return ((IResource)this.objAlwaysView).GetImageFromResource(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Called when the activeX control is loaded
        /// </summary>
        /// <param name="invokeId">Invoke ID</param>
        /// <param name="functionCall">Function Call</param>
        /// <param name="dtm">IDtm</param>
        /// <returns>Returns whether Initialization was successful or not</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Only NullReferenceException is caught. Any other exception from registration or tree
            // building leaves Init by throwing.
            try
            {
                if (dtm == null)
                {
                    return false; //Initialization failed
                }

                // Hidden until MakeTree finds tree nodes, so a half-built page is not shown.
                this.Visible = false;

                objFDTManagerRef = dtm as IFDTManagerCallback;

                bool result = false;
                // objFDTManagerRef comes from an 'as' cast, so an IDtm without this callback
                // interface gives null here. The NullReferenceException is caught below and Init
                // fails.
                IDTMStartAlwaysCallback startAlways = objFDTManagerRef.FetchStartAlwaysView();
                // The always view is assigned before the view is registered, because
                // SetAppletItemManagRef reads its country code.
                objAlwaysView = (IAlwaysView)startAlways;

                objIView = (IView)this;

                // Registers this control as a view with the frame. A false result ends Init before
                // any form is started.
                result = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (!result)
                {
                    DebugTrace.LogError(strComponentName, "Returning since not registered.");
                    return false;
                }

                objAppManager = objFDTManagerRef.FetchAppletItemmanager();

                DRAVEVIO.DTM500.Library.GeneralCodes myRet = GeneralCodes.Ok;

                // Starts this form with the applet item manager under its type name. A failure
                // returns false before the invoke id is stored.
                myRet = objAppManager.fncStartFormbyRef(ref objIView, "EvteVik.Communication");
                if (myRet != GeneralCodes.Ok)
                {
                    return false;
                }
                strInvokeID = invokeId;

                // Hands the always view and dialog to the static helper that MakeTree uses.
                DTMHelper.objAlwaysView = objAlwaysView;
                DTMHelper.objDlg = objDlg;

                // Turns the group box caption, which holds a resource id, into localized text.
                LoadResourceStrings();
                // Each step runs on the UI thread. When Init is called from another thread the
                // three calls are queued with BeginInvoke, in the order event registration, tree,
                // user access.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.RegisterEvent));
                }
                else
                {
                    RegisterEvent();
                }
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.MakeTree));
                }
                else
                {
                    MakeTree();
                }

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(this.ApplyUserAccess));
                }
                else
                {
                    ApplyUserAccess();
                }

                // The size is set only when Init already runs on the UI thread; a marshalled Init
                // keeps the designer size.
                if (!this.InvokeRequired)
                {
                    this.Size = new Size(758, 644);
                }

                // Reads the communication values from the device when the view opens. Its result
                // does not change Init's return value.
                ExecuteSequence("Communication_Upload");
                return true;
            }
            catch (NullReferenceException ex)
            {
                // CloseOnError returns at once when the dialog, always view or items are not set
                // yet, and otherwise closes through the cancel path.
                CloseOnError(ex);
                return false; //Initialization failed
            }
        }

        /// <summary>
        /// Called when the activeX control is about to be closed
        /// </summary>
        /// <returns>Always returns true</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Runs the one-time Cleanup and always returns true.
            Cleanup();
            return true;
        }

        #endregion

        #region IContextHelp Members
        /// <summary>
        /// Returns  context help id
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Needs objCurrentCultureInfo, which only SetAppletItemManagRef creates; before
                // that, reading NumberFormat throws.
                return Convert.ToInt32(HelpIdDefine.HDM_COMMUNICATION, objCurrentCultureInfo.NumberFormat);
            }
        }

        #endregion

        #region LoadResource Strings
        private void LoadResourceStrings()
        {
            // Only runs with an always view; otherwise the caption keeps its resource id.
            if (objAlwaysView != null)
            {
                this.grpCommunication.Text = objAlwaysView.LoadResString(this.grpCommunication.Text);
            }
        }
        #endregion

        #region Navigation Panel methods

        internal void ShowControl(string controlName)
        {
            // Hides every child of panel3, then finds the navigation node whose text matches the
            // localized controlName and moves the bold marking to it. It stops at the first match.
            try
            {
                foreach (UserControl setting in panel3.Controls)
                {
                    setting.Visible = false;
                }

                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Text == objAlwaysView.LoadResString(controlName))
                    {
                        if (lastSelectedNode != null)
                        {
                            // The previously bold node is set back to regular before the new node
                            // is recorded.
                            this.lastSelectedNode.Font = new Font(this.lastSelectedNode.Font, System.Drawing.FontStyle.Regular);
                        }
                        lastSelectedNode = node;
                        try
                        {
                            // If bolding throws NullReferenceException, it is tried again later on
                            // the UI thread through BoldNode.
                            this.lastSelectedNode.Font = new Font(this.Font, System.Drawing.FontStyle.Bold);
                        }
                        catch (NullReferenceException)
                        {
                            this.BeginInvoke(new MethodInvoker(this.BoldNode));
                        }
                        if (radTreeView1.Nodes.Count > 0)
                        {
                            // The root node is kept bold after the child nodes change.
                            radTreeView1.Nodes[0].Font = new Font(this.Font, System.Drawing.FontStyle.Bold);
                        }
                        this.radTreeView1.Invalidate(true);
                        break;
                    }
                }

                panel2.Text = "Communication";
                radTreeView1.InvalidateLayout();
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Method to Make lastSelectedNode to Bold
        /// </summary>
        private void BoldNode()
        {
            // Used only as the delayed retry from ShowControl, and relies on lastSelectedNode
            // still being set.
            lastSelectedNode.Font = new Font(this.Font, System.Drawing.FontStyle.Bold);
        }
        #endregion

        /// <summary>
        /// OK saves and closes, unless invalid data was kept (No), which leaves the view open with the
        /// edits; invalid data discarded (Yes) is closed by SaveChanges itself.
        /// </summary>
        private void dtgButtonControl1_Button1Click(object sender, EventArgs e)
        {
            // The data state is read before SaveChanges, because SaveChanges can discard the
            // edits. Example: Modified saves and closes here; Invalid with Yes is closed inside
            // SaveChanges; Invalid with No keeps the view open.
            DataState dsChange = this.dtgCtrlItemHandler1.ControlDataModifiedStatus();
            SaveChanges();
            if (dsChange != DataState.Invalid)
            {
                this.svItems.CloseActivex(this.strInvokeID);
            }
        }

        private void dtgButtonControl1_Button3Click(object sender, EventArgs e)
        {
            // Apply saves in the same way as OK but never closes the view.
            SaveChanges();
        }

        private void dtgButtonControl1_Button2Click(object sender, EventArgs e)
        {
            try
            {
                // Discards edits before closing. A NullReferenceException, for example after
                // Cleanup, goes to CloseOnError, which returns at once when the shared objects are
                // gone.
                this.dtgCtrlItemHandler1.DiscardDataChanges();
                this.svItems.CloseActivex(this.strInvokeID);
            }

            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// This method is called to Save all the changes done in the active X control
        /// </summary>
        private void SaveChanges()
        {
            // Invalid data asks the user; Modified data is committed; any other state saves
            // nothing.
            DataState dsChange = this.dtgCtrlItemHandler1.ControlDataModifiedStatus();

            switch (dsChange)
            {
                case DataState.Invalid:
                    // Yes discards the invalid edits and closes the ActiveX; No leaves the edits
                    // in place and the view open.
                    if (DialogResult.Yes == this.objDlg.DTGMessageBox(this.objAlwaysView.LoadResString("DTM_MBOX_INVALIDDATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                                                      0, this.objAlwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0))
                    {
                        this.dtgCtrlItemHandler1.DiscardDataChanges();
                        this.svItems.CloseActivex(this.strInvokeID);
                    }
                    break;

                case DataState.Modified:
                    {
                        // Edits are always committed to the items, but Communication_Download is
                        // forced only while the always view reports a connection. Offline, the
                        // values stay as edited data only.
                        this.dtgCtrlItemHandler1.CommitDataChanges();
                        if (this.objAlwaysView.IsConnected)
                        {
                            GeneralCodes eRetVal = GeneralCodes.Nok;
                            if (null != this.svItems)
                            {
                                // A failed download start is only logged; no dialog is shown and
                                // the caller still closes on OK.
                                eRetVal = this.svItems.ForceSequence("Communication_Download");
                                if (eRetVal != GeneralCodes.Ok)
                                {
                                    DebugTrace.LogError(strComponentName, " Error in Starting Sequence");
                                }
                            }
                        }
                        break;
                    }
                // Unmodified data needs no save, so nothing happens.
                default:
                    break;
            }

        }
    }
}
