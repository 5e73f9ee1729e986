namespace EvteVik
{
    #region Namespaces
    using System;
    using System.Drawing;
    #endregion


    //*********************************************************
    //Class    : SensorSetup_ES 
    //Description: User Control- Computation: EasySetup-Sensor Type
    // Entry point for EasySetup Sensor Type User control. 
    //*************************************************************************/
    public class SensorSetup_ES : SensorSetupUserControl, Jigfdt.Fdt100.IDtmActiveXControl
    {
        string strComponentName = "EasySetup - Sensor Type";
        #region Methods

        #region IDtmActiveXControl Implementation
        //*****************************************************************************
        //Procedure	 : 	Init
        //Description: Initialization function called by DTM500
        //				
        //Parameter	 : 	invokeID -I/o: 	the unique invoke ID of the control
        //				functionCall -I/o: the GUID mapped to this user control
        //				xDtm - I/o: Interface to FDT Manager Callback functions
        //****************************************************************************/
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            // Only null references are caught, reported to the user and turned into a false
            // result; any other exception reaches the host.
            try
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Sensor Easy setup  starts ");
                ///////  Assign the DTM500 instance object to FDTManagerRef.
                objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;
                // This flag stays false unless the host accepts the view; in that case Init
                // returns false before the applet item manager is fetched or any control is
                // registered.
                bool bRegister = false;

                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                // The host receives this control through its IView reference, which is passed by
                // ref both here and to fncStartFormbyRef.
                objIView = this;

                bRegister = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (false == bRegister)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "returning since not registered");
                    return false;
                }

                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                // Control items are registered with the applet item manager before the form is
                // started, so the items already exist when fncStartFormbyRef binds this view.
                dtgCtrlItemHandler1.Register(objAppManager, this);
                DRAVEVIO.DTM500.Library.GeneralCodes enInit = objAppManager.fncStartFormbyRef(ref objIView, "EvteVik.SensorSetup_ES");
                // The device-specific controls are shown and the resources applied even when
                // fncStartFormbyRef fails, because the check on enInit only happens after them.
                ShowSpecificControl(DeviceInfo.DeviceProperty.nDeviceType);
                ApplyResources(objAlwaysView);
                // fncStartFormbyRef  return  0 = Success, otherwise not successful ( if two activex for the 
                // same GUID and ViewID is to be invoked )
                if (enInit != DRAVEVIO.DTM500.Library.GeneralCodes.Success_0)
                    return false;

                // The invoke ID is only stored after a successful start; PrepareToRelease later
                // passes this stored ID to CloseActivex.
                strInvokeID = invokeId;
                this.Size = new Size(758, 644);
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Sensor Easy setup  ending ");
                return true;
            }
            catch (System.NullReferenceException NullRefExc)
            {
                // This creates a dialog on demand, because CleanUp sets objDlg to null and an
                // error can occur before one exists.
                if (objDlg == null)
                    objDlg = new DRAVEVIO.DTM500.Library.Dlg();

                objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.evSevere_5, NullRefExc.Message + NullRefExc.StackTrace);

                return false;
            }
        }

        //*****************************************************************************
        //Procedure	 :	PrepareToRelease
        //Description: Invoke activex control calls  this function just before releasing. can do cleanup 
        // or close the process in this function
        //Parameter	 :true: Success; otherwise False
        //****************************************************************************/
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {

            // When the control was launched from Easy Setup, its ActiveX host is closed under the
            // stored invoke ID before the cleanup releases objDtgItems.
            if (IsLaunchedfromEasySetup)
                objDtgItems.CloseActivex(strInvokeID);

            // PrepareToRelease always reports true, even when CleanUp caught and reported a null
            // reference.
            CleanUp();
            return true;
        }


        #endregion// IDtmActiveXControl Implementation

        #region "Component Designer generated code "

        /// <summary>
        /// This method is generated by the designer and only sets the control name and scaling;
        /// layout stays suspended until it ends.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SensorSetup_ES
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SensorSetup_ES";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //*****************************************************************************
        //Procedure	 :	CleanUp
        //Description	:	Clean up procedure. Unregistering the Control and user control
        //				from DTM500. The components and member variables are made null
        //***/***************************************************************************/
        private void CleanUp()
        {
            try
            {
                //// Unregister Controls first

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                //// Unregister Reader View from DTM500 - Always call CleanUp, 
                //// ***** since it will take care of unregistering the user controls 
                if (objDtgItems != null)
                {

                    // The base cleanup unregisters the user controls and has to run before
                    // fncUnRegisterView; otherwise the host does not tell the other controls to
                    // unregister.
                    base.CleanUp();

                    //// Unregisterview must call after cleanup, otherwise DTM500 misses to tell to unregister, 
                    //// other controls, after it completely unregisters this view
                    objDtgItems.AppletItemManager.fncUnRegisterView(this);

                    objDtgItems.Dispose();
                    // Setting this to null makes a repeated CleanUp skip the unregister and
                    // dispose steps.
                    objDtgItems = null;
                }
                // These references are dropped only when no null reference was raised above; an
                // exception leaves them set.
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                objDlg = null;
            }
            catch (System.NullReferenceException NullRefExc)
            {
                if (objDlg == null)
                    objDlg = new DRAVEVIO.DTM500.Library.Dlg();

                objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.evSevere_5, NullRefExc.Message + NullRefExc.StackTrace);
            }
        }
        
        #endregion // "Component Designer generated code "

        #endregion // Methods
    }

}
