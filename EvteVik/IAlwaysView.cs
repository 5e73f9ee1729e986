/*
 * Declares what a host view offers to the code that uses it: menu and resource lookup, connection
 * and communication state, sequence start, culture, user level and lock status. It also carries
 * analyzer-specific arrangement calls and download/upload flags. The interface has no logic of its
 * own: callers read its properties, call its methods and subscribe to its events.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Globalization;


namespace EvteVik
{
    /// <summary>
    /// Setting ComVisible to false keeps this interface out of what the assembly exposes to COM
    /// clients.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface IAlwaysView
    {
        DTGMenu GetMenu(string menuIdentifier);
        object LoadResIcon(string resourceId);
        object LoadResImage(string resourceId);
        string LoadResString(string resourceName);

        int GetCountryCode { get; }
        bool IsConnected { get; }
        bool IsCommunicationSet();
        GeneralCodes StartSequence(string sequenceName);
        IDlg GetDTGDlg { get; }
        event EventHandler<CultureArgs> OnCultureChanged;
        /// <summary>
        /// Properties with a setter can be written by any holder of the interface, so they act as
        /// state shared between the view and its callers.
        /// </summary>
        bool CommunicationActive { get; set; }
        event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        SV4USER UserLevel { get; }
        bool GetFDTLockStatus { get; }
        event EventHandler<CustomEventArgs> FDTLockStatus;
        CultureInfo CurrentFrameCulture { get;}
        ResponseCodesReader ResCodeReader { get; }
        Boolean ParameterizeDownloadFinish { get; set; }
        Boolean FullORParamDownloadActive { get; set; }

        Boolean UploadFinished { get; set; }

        event EventHandler<CustomEventArgs> SeqComplete;
        event EventHandler<CustomEventArgs> ConnectStateChanged;
        event EventHandler<CustomEventArgs> OnUploadCompleted;

        //connected analyzer type
        int AnalyserType { get; set; }
        void ApplyBusinessLogic_IonCon(int nDevAnalyserType);
        bool UpdateLimits { get; set; }
        void ArrangePrimaryValueUnitContents(int value);
        void UpdatePVRangeunit();
        bool GetSupressResponseMessageVal();
        void UpdateURVOnConcentration(int analyzer);
        bool blnStarted4mCal { get; set; }
        bool AlteredManTempSetPt { get; set; }

        void ArrangeConcSolnContents(string svdObject, int grp);

        void ArrangeAutoTcoptions(string svdObject, int grp);
       //Sensor-Manual Temp and Ref temp current values
        double ManualTempCurrentVal { get; set; }
        double RefTempCurrentVal { get; set; }
        bool DiscardChanges { get; set; }


    }
}
