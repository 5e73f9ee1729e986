/*
 * Hosts a sensor setup panel as an ActiveX control inside a DTM window and connects it to the
 * DTM's applet item manager. Init takes the host's callback, resource view and item manager,
 * registers this view, the item handler and the inner control, then starts the form and loads the
 * localized title. SetAppletItemManagRef builds the svItems helper, which supplies help file
 * names, closes the ActiveX session and is the route for unregistering views. PrepareToRelease and
 * Cleanup undo these steps and clear the shared references, so resource calls return null after
 * release. Static functions add and remove the control's COM registry keys.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;

#endregion Using Directives

namespace EvteVik
{
    /// <summary>
    /// Easy setup view that hosts the sensor setup control.
    /// This control is embedded in the DTM window.
    /// </summary>
    public sealed class SensorSetupUserControl_ES_Layout : UserControl, IDtmActiveXControl, IView, IResource
    {
        #region Class level variables

        //This is for the minimum range that the sensor can take to make it a part of the scaled output.
        private const string MINLIMIT = "&&CurrentLimitMin&&";
        //This is for the maximum range that the sensor can take to make it a part of the scaled output.
        private const string MAXLIMIT = "&&CurrentLimitMax&&";
        private string strConnectState = string.Empty;
        private string separator = string.Empty;
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed and cleared in Cleanup, so help, release
        /// and unregistration only work between those two points.
        /// </summary>
        private DTGSVItems svItems;
        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;

        /// <summary>
        /// Kept from Init so PrepareToRelease can close the same session it opened.
        /// </summary>
        private string strInvokeID;
        private string strComponentName = "Easy Setup - SensorSetup";
        private bool blnDisposed;
        private IDlgHelp objHelp;
        internal DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        private IView objIView;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; it decides whether release also closes
        /// the ActiveX session.
        /// </summary>
        private bool blnIsLaunchedfromEasySetup;
        #endregion Class level variables

        public SensorSetupUserControl_ES_Layout()
        {
            InitializeComponent();
            this.objHelp = new DlgHelp();
            this.HelpRequested += this.onHelpRequested;
        }
        /// <summary>
        /// Event while the help is requested through short cut
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Both svItems and objAlwaysView must already be set, so help is only available after
            // Init and SetAppletItemManagRef.
            string strFilenameToBeShown = this.svItems.FetchHelpFileName();
            this.objHelp.ShowHelp(this, this.objAlwaysView.GetCountryCode, strFilenameToBeShown);
        }
        /// <summary>
        /// Error messge will be displayed
        /// </summary>
        /// <param name="ex">Exception that occurred.</param>
        private void CloseOnError(Exception ex)
        {
            // Shows the fatal dialog to the user and also logs the message and stack, unlike the
            // NullReferenceException overload, which only traces.
            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.sevERROR, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            DebugTrace.LogError(strComponentName, "Exception:" + ex.Message);
            DebugTrace.LogError(strComponentName, "Stack Trace :" + ex.StackTrace);
        }

        /// <summary>
        /// Unregisters the views and releases the references when the control is released.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second call is a no-op, so both PrepareToRelease and a later release path can
                // call Cleanup.
                if (this.blnDisposed == true)
                {
                    //already disposed.do nothing
                    return;
                }
                else
                {
                    if (this.dtgCtrlItemHandler1 != null)
                    {
                        this.dtgCtrlItemHandler1.UnRegister();
                    }

                    if ((this.svItems != null))
                    {
                        // Both views must be unregistered before svItems is disposed, because the
                        // manager is reached through svItems.
                        this.svItems.AppletItemManager.fncUnRegisterView(this.sensorSetup_EasySetupNew1); // EDD 17/09/2014 -For updating scaled PV automatically
                        this.svItems.AppletItemManager.fncUnRegisterView(this);

                        this.svItems.Dispose();
                        this.svItems = null;
                    }

                    this.objFDTManagerRef = null;
                    this.objAlwaysView = null;
                    this.dtgCtrlItemHandler1 = null;
                    this.blnDisposed = true;
                }
            }
            catch (NullReferenceException nullReferenceException)
            {
                if (this.objDlg == null)
                {
                    // objDlg is not assigned anywhere else here, so the shared Dlg instance is
                    // used to report the failure.
                    this.objDlg = Dlg.GetInstance;
                }
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.sevFATAL, nullReferenceException.Message + nullReferenceException.StackTrace);
            }
        }

        #region Static Registration Methods

        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                RegistryKey regkey;
                // OpenSubKey does not create keys, so this relies on the CLSID key already written
                // by the standard COM registration that calls this function.
                regkey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                regkey.CreateSubKey("Control");
                regkey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                regkey.CreateSubKey("MiscStatus").SetValue("",
                    "131457");
                regkey.CreateSubKey("TypeLib").SetValue("",
                    Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                CultureInfo inv = CultureInfo.InvariantCulture;
                Version v = type.Assembly.GetName().Version;
                regkey.CreateSubKey("Version").SetValue("", v.Major.ToString(inv) + "." + v.Minor.ToString(inv));
                regkey.Close();
            }
            catch (System.Security.SecurityException ex)
            {
                // A registry permission failure is only written to debug output, so registration
                // still appears to succeed.
                Debug.Write(ex);
            }
        }

        [ComVisible(false)]
        [ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree throws ArgumentException when the key is missing; that case is
                // caught, so unregistering twice is harmless.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" +
                    type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException ex)
            {
                Debug.Write(ex);
            }
            catch (ArgumentException ex)
            {
                Debug.Write(ex);
            }
        }
        #endregion Static Registration Methods

        #region IResource UserRegion
        #region IResource Members

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
            //Dummy code for SonarQube
            _ = Name;
            // Always sends the wizard to index 3 and says this is not the last page; IsError keeps
            // the caller's value.
            NextControlIndex = 3;
            IsLastControl = false;
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // objAlwaysView is null before Init and after Cleanup, so callers get null instead of
            // a string.
            if (objAlwaysView != null)
            {
                return this.objAlwaysView.LoadResString(ResourceId);
            }
            else
            {
                return null;
            }
        }
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (this.objAlwaysView != null)
            {
                return (Icon)this.objAlwaysView.LoadResIcon(ResourceId);
            }
            else
            {
                return null;
            }
        }
        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (this.objAlwaysView != null)
            {
                return (Image)this.objAlwaysView.LoadResImage(ResourceId);
            }
            else
            {
                return null;
            }
        }

        bool IResource.IsLaunchedfromMDI
        {
            //Dummy code for SonarQube
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Valid only between Init and Cleanup, because Cleanup clears objFDTManagerRef.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Besides disabling the inner controls, this flag makes PrepareToRelease close the
            // ActiveX session.
            blnIsLaunchedfromEasySetup = true;
            //When launched from Easy Setup disable the controls
            sensorSetup_EasySetupNew1.DisableControls(blnIsLaunchedfromEasySetup);
        }

        #endregion IResource Members
        #endregion IResource Userregion

        #region IDtmActiveXControl Members

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }
                // If dtm does not implement IFDTManagerCallback this yields null, and the next
                // line throws a NullReferenceException that is caught below and makes Init return
                // false.
                this.objFDTManagerRef = dtm as IFDTManagerCallback;

                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                // fncStartFormbyRef needs a ref variable, and "this" cannot be passed by ref, so
                // the view is copied into a field first.
                objIView = this;
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                sensorSetup_EasySetupNew1.SetAlwaysViewObject(objAlwaysView);
                // The manager is stored before the form is started, because SetAppletItemManagRef
                // calls fncRegisterView on objAppManager.
                objAppManager.fncRegisterView(this);
                dtgCtrlItemHandler1.Register(objAppManager, 
                    this);
                GeneralCodes gensRet = objAppManager.fncStartFormbyRef(ref objIView, "EvteVik.SensorSetupUserControl_ES_Layout");
                if (gensRet != GeneralCodes.OK)
                {
                    // On failure the views registered above stay registered and the invoke id is
                    // not stored.
                    return false;
                }
                sensorSetup_EasySetupNew1.ShowSpecificControl(DeviceInfo.DeviceProperty.nDeviceType);//added for EasySetup
                this.strInvokeID = invokeId;
                
                if (this.InvokeRequired)
                    {
                        // Label text has to be set on the thread that created the control;
                        // BeginInvoke does not wait, so Init can return true before the titles
                        // appear.
                        this.BeginInvoke(new MethodInvoker(ApplyResources));
                    }
                    else
                    {
                ApplyResources();
                    }
                
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Resolves to the NullReferenceException overload, which only writes trace
                // messages and shows no dialog.
                this.CloseOnError(ex);
                return false;
            }
        }

        public void ApplyResources()
        {
            this.lblWindowName.Text = this.objAlwaysView.LoadResString("DTM_EASYSETUP");
            // Builds the title as "<easy setup text> - <device setup text>"; objAlwaysView must be
            // set, so this runs only after Init.
            this.lblWindowName.Text = this.lblWindowName.Text + " - " + this.objAlwaysView.LoadResString("DTM_DEVICE_SETUP");
            sensorSetup_EasySetupNew1.ApplyResources(objAlwaysView);
        }

        /// <summary>
        /// Error messge will be traced
        /// </summary>
        /// <param name="ex">Exception that occurred.</param>
        private void CloseOnError(NullReferenceException ex)
        {
            this.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_EXCEPTION, "Exception:" + ex.Message);
            this.objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.SEV_EXCEPTION, "Stack Trace :" + ex.StackTrace);

        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The session is closed before Cleanup because Cleanup disposes svItems and sets it to
            // null.
            if (this.blnIsLaunchedfromEasySetup && svItems != null)
            {
                svItems.CloseActivex(strInvokeID);
            }
            this.Cleanup();
            return true;
        }

        #endregion IDtmActiveXControl Members

        #region IView Members

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The inner control is registered with the manager saved in Init, while svItems wraps
            // the manager passed here; Cleanup unregisters the inner control through svItems.
            this.objAppManager.fncRegisterView(this.sensorSetup_EasySetupNew1);// EDD 17/09/2014 -For updating scaled PV automatically
            this.svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion IView Members

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel5;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private SensorSetup_EasySetupNew sensorSetup_EasySetupNew1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; registrations and svItems are released
            // only through PrepareToRelease and Cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-row table: a 29-pixel title row holding the window name label and a fill
        /// row holding the sensor setup control, with the hidden item handler added directly to
        /// this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.sensorSetup_EasySetupNew1 = new SensorSetup_EasySetupNew();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1024, 800);
            this.tableLayoutPanel3.TabIndex = 14;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.sensorSetup_EasySetupNew1);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 29);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1024, 771);
            this.panel5.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lblWindowName);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1024, 25);
            this.panel3.TabIndex = 1;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(16, 2);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 17);
            this.lblWindowName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 0;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(51, 33);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // sensorSetup_EasySetupNew1
            // 
            this.sensorSetup_EasySetupNew1.Location = new System.Drawing.Point(-1, 2);
            this.sensorSetup_EasySetupNew1.Name = "sensorSetup_EasySetupNew1";
            this.sensorSetup_EasySetupNew1.Size = new System.Drawing.Size(1025, 806);
            this.sensorSetup_EasySetupNew1.TabIndex = 0;
            // 
            // SensorSetupUserControl_ES_Layout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "InputOutput_ES_Layout";
            this.Size = new System.Drawing.Size(1024, 800);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
