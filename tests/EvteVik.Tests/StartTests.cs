using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using EvteVik;
using Frame;
using Xunit;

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
            Assert.Equal("ABB DTM ACA592 TC HART - ResponseCode.xml", dtm.ResponseCodeFile);
            Assert.Equal("DRAVEVIO DTM ACA592-TC HART Print_Cond.xml", dtm.Items.GetValue("&&private&&PRINT_FILE"));
            Assert.True(((IAlwaysView)dtm.AlwaysView).IsConnected);
            Assert.Equal(DTGMenu.Visible | DTGMenu.Active, dtm.Items.GetValue("&&Menu_State&&Calibration"));
        }
    }
}
