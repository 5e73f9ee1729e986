using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using EvteVik;
using Frame;
using Xunit;

// AlwaysView, Helper and DeviceInfo keep static state, so the tests of this assembly run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvteVik.Tests
{
    public class StartTests
    {
        [Fact]
        public void FrameStartsAlwaysViewOnDevice51()
        {
            FrameDtm dtm = FrameDtm.Start(51, new Dictionary<string, string> { { "mfrId", "26" } });

            Assert.Equal(GeneralCodes.ALL_OK, dtm.RegisterResult);
            Assert.Equal("0x1A33", dtm.Items.GetValue("DEVICE_ID_DISPLAY"));
            Assert.Equal(51, DeviceInfo.DeviceProperty.nDeviceType);
            Assert.EndsWith(" TC HART - ResponseCode.xml", dtm.ResponseCodeFile);
            Assert.Equal("DRAVEVIO DTM ACA592-TC HART Print_Cond.xml", dtm.Items.GetValue("&&private&&PRINT_FILE"));
            Assert.True(((IAlwaysView)dtm.AlwaysView).IsConnected);
            Assert.Equal(DTGMenu.Visible | DTGMenu.Active, dtm.Items.GetValue("&&Menu_State&&Calibration"));
            dtm.Disconnect();
            Assert.Equal(DTGMenu.Visible, dtm.Items.GetValue("&&Menu_State&&Calibration"));
        }

        // Each start reads the response codes and names the print file of its own device type, whatever type the
        // start before it had.
        [Theory]
        [InlineData(50, "TE", "117", "Conc")]
        [InlineData(49, "EC", "113", "Cond")]
        public void DeviceTypeChoosesItsFiles(int type, string kind, string analyzer, string print)
        {
            FrameDtm dtm = FrameDtm.Start(type, new Dictionary<string, string> { { "analyzerType", analyzer } });

            Assert.EndsWith(" " + kind + " HART - ResponseCode.xml", dtm.ResponseCodeFile);
            Assert.Equal("DRAVEVIO DTM ACA592-" + kind + " HART Print_" + print + ".xml", dtm.Items.GetValue("&&private&&PRINT_FILE"));
        }

        [Fact]
        public void DeviceWithoutTypeFailsRegistrationAndFallsBackToEC()
        {
            FrameDtm dtm = FrameDtm.Start(51, new Dictionary<string, string> { { "mfrDeviceType", "" } });

            Assert.Equal(GeneralCodes.EXE_ERR, dtm.RegisterResult);
            Assert.Equal(0, DeviceInfo.DeviceProperty.nDeviceType);
            Assert.EndsWith(" EC HART - ResponseCode.xml", dtm.ResponseCodeFile);
            Assert.Null(dtm.Items.GetValue("&&private&&PRINT_FILE"));
        }
    }
}
