// Stand-in for the FDT frame's calls on the start-always view through IDTMStartAlwaysCallback: online device status,
// verify dataset, single data access and diagnosis dataset comparison, offered as actions of the frame (command line
// "+status", "+verify", "+single", "+fetch", "+compare", or typed into the frame window's item box); each prints what
// comes back. "+device.<name>=<value>" changes a value in the device, "+disconnect" disconnects it.
// Example: Frame.exe 49 +fetch +device.damping=7.5 +compare
using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    public static class FrameCalls
    {
        /// <summary>Runs the frame call named by the action and prints its result; false when the action is none of them.</summary>
        public static bool Do(FrameDtm dtm, string action)
        {
            IDTMStartAlwaysCallback view = dtm.AlwaysView;
            StatusInformation[] statusInfo = null;
            DatasetItem[] dataset = null;
            if (action.StartsWith("device.", StringComparison.Ordinal) && action.Contains("="))
            {
                int eq = action.IndexOf('=');
                dtm.Device.Set(action.Substring(7, eq - 7), action.Substring(eq + 1));
                return true;
            }
            switch (action)
            {
                case "disconnect":
                    dtm.Disconnect();
                    return true;
                case "status":
                    var status = DeviceStatusFlag.OK;
                    Print("GetOnlineDeviceStatus", view.GetOnlineDeviceStatus(ref status, ref statusInfo), status, statusInfo);
                    return true;
                case "verify":
                    Console.WriteLine("VerifyDataset: " + view.VerifyDataset());
                    return true;
                case "single":
                    foreach (var type in new[] { SingleDataAccessType.ONLINE_UPLOAD, SingleDataAccessType.OFFLINE_UPLOAD })
                    {
                        Print("FetchDatasetforSingleDataAccess " + type, view.FetchDatasetforSingleDataAccess(ref dataset, type), dataset);
                    }
                    bool valid = view.VerifyDatasetandUpdateforSingleDataAccess(ref dataset, ref statusInfo, SingleDataAccessType.ONLINE_DOWNLOAD);
                    Print("VerifyDatasetandUpdateforSingleDataAccess", valid, valid ? "valid" : "not valid", statusInfo);
                    return true;
                case "fetch":
                    Print("FetchDatasetforDiagnosisComparison", view.FetchDatasetforDiagnosisComparison(ref dataset), dataset);
                    return true;
                case "compare":
                    var comparison = DatasetComparisonStatusFlag.NOPROBLEM;
                    Print("CompareOnlineDiagnosisDataset", view.CompareOnlineDiagnosisDataset(ref comparison, ref statusInfo), comparison, statusInfo);
                    return true;
            }
            return false;
        }

        private static void Print(string call, bool result, object status, IEnumerable<StatusInformation> statusInfo)
        {
            Console.WriteLine(call + ": " + result + ", " + status);
            foreach (StatusInformation info in statusInfo ?? new StatusInformation[0])
            {
                if (info.name != null)
                {
                    Console.WriteLine("  " + info.index + " " + info.name + ": " + info.description);
                }
            }
        }

        private static void Print(string call, bool result, IEnumerable<DatasetItem> dataset)
        {
            Console.WriteLine(call + ": " + result);
            foreach (DatasetItem item in dataset ?? new DatasetItem[0])
            {
                if (item.Parameter != null)
                {
                    Console.WriteLine("  " + item.Parameter + " = " + item.Value);
                }
            }
        }
    }
}
