using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;

namespace EvteVik.Tests
{
    // The frame's calls on AlwaysView through IDTMStartAlwaysCallback.
    public class FrameCallsTests
    {
        private static FrameDtm Start(params string[] values)
        {
            return FrameDtm.Start(49, values.ToDictionary(v => v.Split('=')[0], v => v.Substring(v.IndexOf('=') + 1)));
        }

        private static string[] Names(StatusInformation[] info)
        {
            return info.Where(i => i.name != null).Select(i => i.name).ToArray();
        }

        // Each set bit of the device's 4 status bytes (byte 0 lowest) that Diagnosis_Bit_Def names gives one WARNING
        // entry, at every poll; a set bit without a name gives none.
        [Theory]
        [InlineData("{0,0,0,0}", null, DeviceStatusFlag.OK, "")]
        [InlineData("{5,0,0,0}", null, DeviceStatusFlag.WARNING, "Memory failure|Sensor electronics failure")]
        [InlineData("{0,1,0,0}", "0,Memory failure;8,Loop current saturated", DeviceStatusFlag.WARNING, "Loop current saturated")]
        [InlineData("{0,0,0,128}", null, DeviceStatusFlag.OK, "")]
        public void OnlineStatusNamesEachSetBit(string status, string bitNames, DeviceStatusFlag expected, string names)
        {
            FrameDtm dtm = bitNames == null ? Start() : Start("Diagnosis_Bit_Def=" + bitNames);
            dtm.Device.Set("diagnosisDeviceStatus", status);
            var flag = DeviceStatusFlag.OK;
            StatusInformation[] info = null;

            for (int poll = 0; poll < 2; poll++)
            {
                Assert.True(((IDTMStartAlwaysCallback)dtm.AlwaysView).GetOnlineDeviceStatus(ref flag, ref info));
                Assert.Equal(expected, flag);
                Assert.Equal(names, string.Join("|", Names(info)));
                Assert.All(info.Where(i => i.name != null), i => Assert.Equal("Alarm detetced in " + i.name, i.description));
            }
        }

        // The one test that takes the 20 s wait of a disconnected device.
        [Fact]
        public void DisconnectedDeviceGivesConnectionWarning()
        {
            FrameDtm dtm = Start();
            dtm.Disconnect();
            var flag = DeviceStatusFlag.OK;
            StatusInformation[] info = null;

            Assert.True(((IDTMStartAlwaysCallback)dtm.AlwaysView).GetOnlineDeviceStatus(ref flag, ref info));
            Assert.Equal(DeviceStatusFlag.WARNING, flag);
            Assert.Equal(new[] { "Connection" }, Names(info));
            Assert.Equal("Error in Establishing Connection", info[0].description);
        }

        // VerifyDataset accepts the range ends and refuses the first value outside; the manual temperature range
        // follows the temperature unit (32 °C, 33 °F, no check for another unit).
        [Theory]
        [InlineData(true)]
        [InlineData(true, "damping=99.9", "numberRespPream=20", "manualTemp_value=-20", "fixedOutputValue=23.6", "trimDacLowerEndpoint=3.5",
            "trimDacUpperEndpoint=20.5", "pvSlope=40", "pvOffset=1000", "tempSlope=150", "tempOffset_value=-40")]
        [InlineData(true, "temperatureUnit=33", "manualTemp_value=302")]
        [InlineData(true, "temperatureUnit=35", "manualTemp_value=900")]
        [InlineData(false, "damping=99.95")]
        [InlineData(false, "numberRespPream=4")]
        [InlineData(false, "manualTemp_value=150.5")]
        [InlineData(false, "temperatureUnit=33", "manualTemp_value=-4.5")]
        [InlineData(false, "fixedOutputValue=-0.1")]
        [InlineData(false, "trimDacLowerEndpoint=4.6")]
        [InlineData(false, "trimDacUpperEndpoint=19.4")]
        [InlineData(false, "pvSlope=150.1")]
        [InlineData(false, "pvOffset=-1000.5")]
        [InlineData(false, "tempSlope=19.9")]
        [InlineData(false, "tempOffset_value=40.1")]
        public void VerifyDatasetChecksRanges(bool valid, params string[] values)
        {
            Assert.Equal(valid, ((IDTMStartAlwaysCallback)Start(values).AlwaysView).VerifyDataset());
        }

        // Online the dataset holds the device's values, offline the DTM's own; the check puts the frame's values into
        // the items and reports each value the item manager refuses.
        [Fact]
        public void SingleDataAccessFetchesAndReportsRefusedValues()
        {
            FrameDtm dtm = Start();
            dtm.Device.Set("damping", "7.5");
            dtm.Device.Set("tag", "NEWTAG1");
            IDTMStartAlwaysCallback view = dtm.AlwaysView;
            DatasetItem[] online = null, offline = null;
            StatusInformation[] info = null;

            Assert.True(view.FetchDatasetforSingleDataAccess(ref online, SingleDataAccessType.ONLINE_UPLOAD));
            Assert.True(view.FetchDatasetforSingleDataAccess(ref offline, SingleDataAccessType.OFFLINE_UPLOAD));
            Assert.Equal(27, offline.Count(d => d.Parameter != null));
            Assert.Equal("7.5", online.Single(d => d.Parameter == "damping").Value);
            Assert.Equal("NEWTAG1", online.Single(d => d.Parameter == "tag").Value);
            Assert.Equal("1", offline.Single(d => d.Parameter == "damping").Value);
            Assert.Equal("12/14/2026 12:00:00 AM", offline[0].Value);

            offline[1].Value = "NEWTAG2";
            offline[15].Value = "abc";
            Assert.False(view.VerifyDatasetandUpdateforSingleDataAccess(ref offline, ref info, SingleDataAccessType.OFFLINE_DOWNLOAD));
            Assert.Equal(new[] { "damping" }, Names(info));
            Assert.Equal("Value not valid for 'damping'", info[0].description);
            Assert.Equal("NEWTAG2", dtm.Items.GetValue("tag"));
        }

        // The dataset read for the comparison agrees with the device until the device changes; then each differing
        // item is one entry, labelled Identify or Parameterize.
        [Fact]
        public void ComparisonReportsEachItemTheDeviceChanged()
        {
            FrameDtm dtm = Start();
            IDTMStartAlwaysCallback view = dtm.AlwaysView;
            DatasetItem[] dataset = null;
            var flag = DatasetComparisonStatusFlag.PROBLEMS;
            StatusInformation[] info = null;

            Assert.True(view.FetchDatasetforDiagnosisComparison(ref dataset));
            Assert.Equal(22, dataset.Count(d => d.Parameter != null));
            Assert.True(view.CompareOnlineDiagnosisDataset(ref flag, ref info));
            Assert.Equal(DatasetComparisonStatusFlag.NOPROBLEM, flag);

            dtm.Device.Set("tag", "CHANGED1");
            dtm.Device.Set("damping", "7.5");
            Assert.True(view.CompareOnlineDiagnosisDataset(ref flag, ref info));
            Assert.Equal(DatasetComparisonStatusFlag.PROBLEMS, flag);
            Assert.Equal(new[] { "tag", "damping" }, Names(info));
            Assert.Equal("values mismatch for 'damping' in 'Parameterize'", info[1].description);
        }
    }
}
