namespace EvteVik
{
    //*********************************************************
    //Class    : InputOutput_ES 
    //Description: User Control- Parameterize: Input Output
    // Entry point for the Input Output user control. 
    //*************************************************************************/
    public class InputOutput_ES : InputOutput, Jigfdt.Fdt100.IDtmActiveXControl
    {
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
            try
            {
                objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;

                // The always view is set before registering: SetAppletItemManagRef takes the culture from it.
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                objIView = this;

                if (false == objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
                    return false;

                // The resources (and the range values put into the text boxes) are applied before the controls
                // are bound, so the boxes take the values as shown values, not as user edits.
                ApplyResources(objAlwaysView);
                objAppManager = objFDTManagerRef.FetchAppletItemmanager();
                dtgCtrlItemHandler1.Register(objAppManager, this);
                DRAVEVIO.DTM500.Library.GeneralCodes enInit = objAppManager.fncStartFormbyRef(ref objIView, "EvteVik.InputOutput_ES");
                if (enInit != DRAVEVIO.DTM500.Library.GeneralCodes.Success_0)
                    return false;

                strInvokeID = invokeId;
                return true;
            }
            catch (System.NullReferenceException NullRefExc)
            {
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
            if (IsLaunchedfromEasySetup)
                dtgItems.CloseActivex(strInvokeID);

            CleanUp();
            return true;
        }

        #endregion// IDtmActiveXControl Implementation

        //*****************************************************************************
        //Procedure	 :	CleanUp
        //Description	:	Clean up procedure. Unregistering the Control and user control
        //				from DTM500. The components and member variables are made null
        //***/***************************************************************************/
        private void CleanUp()
        {
            try
            {
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                if (dtgItems != null)
                {
                    dtgItems.AppletItemManager.fncUnRegisterView(this);
                    dtgItems.Dispose();
                    dtgItems = null;
                }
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

        #endregion // Methods
    }

}
