// Stand-in for the interfaces of the DTM library that the plug-in implements or calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface IAppletItemManager
    {
        GeneralCodes GetItemHandle(string p0, out int p1);
        void fncGetAsString(int p0, ref string p1, bool p2);
        void fncGetFloatValue(int p0, ref float p1);
        void fncGetHartDate(int p0, ref int[] p1, bool p2);
        void fncGetOctetsValue(int p0, ref int[] p1);
        GeneralCodes fncGetUInt(int p0, ref double p1, bool p2);
        GeneralCodes fncPutFloatValue(int handle, float value);
        GeneralCodes fncPutStringValue(int p0, string p1);
        GeneralCodes fncPutUIntValue(int p0, double p1);
        GeneralCodes fncPutValueAsString(int p0, string p1);
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncRegisterViewAtAppletItem(string p0, bool p1, int p2, ref int p3, int p4, int p5);
        GeneralCodes fncStartFormbyRef(ref IView p0, string p1);
        void fncUnRegisterView(IView p0);
        object fncUnRegisterViewAtAppletItem(int p0, int p1, bool p2);
    }

    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    public interface IDlg
    {
        IAppletItemManager AppletItemMngRef { set; }
        void CleanUp();
        void DTGErrorMsg(string component, SeverityLevel level, string message);
        DialogResult DTGMessageBox(string p0, MessageBoxButtons p1, MessageBoxIcon p2, MessageBoxDefaultButton p3, int p4, string p5, string p6, int p7);
        string GetInstallationRoot { get; }
    }

    public interface IDlgHelp
    {
        void ShowHelp(object p0, int p1, string p2);
    }

    public interface IDTMStartAlwaysCallback
    {
        bool CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool FetchDatasetforDiagnosisComparison(ref DatasetItem[] Dataset);
        bool FetchDatasetforSingleDataAccess(ref DatasetItem[] Dataset, SingleDataAccessType Type);
        bool GetOnlineDeviceStatus(ref DeviceStatusFlag Status, ref StatusInformation[] StatusInfo);
        bool Initialize(IFDTManagerCallback fDTManagerCallback);
        bool VerifyDataset();
        bool VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] Dataset, ref StatusInformation[] StatusInfo, SingleDataAccessType Type);
    }

    public interface IFDTManagerCallback
    {
        IAppletItemManager FetchAppletItemmanager();
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        bool InvokeSVAppletRegisterView(ref IView p0, string p1, string p2);
        void OnItemListChanged(ItemListtype p0);
        void ProcessAuditTrailVariableEvent(string p0, string p1, string p2);
        void ReleaseStartAlwaysViewRef();
    }

    public interface IRegUnregister
    {
        void Register(IAppletItemManager appletItemManager, IResource resource);
    }

    public interface IResource
    {
        Icon GetIconFromResource(string ResourceId);
        Image GetImageFromResource(string ResourceId);
        string GetTextFromResource(string ResourceId);
        void PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo);
        void UpdateParameterDataState(string ObjectName, DataState ParameterState);
        void IsLaunchedFromEasySetUp();
        bool IsLaunchedfromMDI { set; }
        void NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError);
    }

    public interface IResourceServer
    {
        object GetIconFromFile(string p0, string p1);
        object GetImageFromFile(string p0, string p1);
        string GetString(string p0);
        string GetStringFromFile(string p0, string p1);
        void SetCulture(int lcid);
        void SetCulture(string cultureName);
    }

    public interface IView
    {
        ViewResult Show();
        ViewResult Destroy();
        ViewResult Hide();
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }
}
