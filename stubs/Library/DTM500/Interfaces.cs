// Stand-in for the interfaces of the DTM library that the plug-in implements or calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public interface IAppletItemManager
    {
        GeneralCodes GetItemHandle(string name, out int handle);
        void fncGetAsString(int handle, ref string value, bool shadow);
        void fncGetFloatValue(int handle, ref float value);
        void fncGetHartDate(int handle, ref int[] value, bool shadow);
        void fncGetOctetsValue(int handle, ref int[] value);
        GeneralCodes fncGetUInt(int handle, ref double value, bool shadow);
        GeneralCodes fncPutFloatValue(int handle, float value);
        GeneralCodes fncPutStringValue(int handle, string value);
        GeneralCodes fncPutUIntValue(int handle, double value);
        GeneralCodes fncPutValueAsString(int handle, string value);
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int handle, int group, int dataType);
        GeneralCodes fncStartFormbyRef(ref IView view, string className);
        void fncUnRegisterView(IView view);
        object fncUnRegisterViewAtAppletItem(int viewHandle, int handle, bool shadow);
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
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, int helpId, string caption, string helpFile, int options);
        string GetInstallationRoot { get; }
    }

    public interface IDlgHelp
    {
        void ShowHelp(object owner, int countryCode, string helpFile);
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
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        void OnItemListChanged(ItemListtype type);
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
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
        object GetIconFromFile(string resourceId, string baseName);
        object GetImageFromFile(string resourceId, string baseName);
        string GetString(string resourceName);
        string GetStringFromFile(string resourceName, string baseName);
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
