using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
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
        // The device answers command 131 with code 11, whose text names the sensor of the device type's response-code
        // file; the message shown for it tells which file the start read.
        private static string ResponseMessage(FrameDtm dtm)
        {
            Dlg.Messages.Clear();
            Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Abort;
            ((IAlwaysView)dtm.AlwaysView).StartSequence("PARAMETERIZE_DOWNLOAD");
            return Dlg.Messages.Single(m => m.Contains("131"));
        }

        [Fact]
        public void FrameStartsAlwaysViewOnDevice51()
        {
            FrameDtm dtm = FrameDtm.Start(51, new Dictionary<string, string> { { "mfrId", "26" }, { "response.131", "11" } });

            Assert.Equal(GeneralCodes.ALL_OK, dtm.RegisterResult);
            Assert.Equal("0x1A33", dtm.Items.GetValue("DEVICE_ID_DISPLAY"));
            Assert.Equal(51, DeviceInfo.DeviceProperty.nDeviceType);
            Assert.EndsWith("for the toroidal conductivity sensor", ResponseMessage(dtm));
            Assert.Equal("DRAVEVIO DTM ACA592-TC HART Print_Cond.xml", dtm.Items.GetValue("&&private&&PRINT_FILE"));
            Assert.True(((IAlwaysView)dtm.AlwaysView).IsConnected);
            Assert.Equal(DTGMenu.Visible | DTGMenu.Active, dtm.Items.GetValue("&&Menu_State&&Calibration"));
            dtm.Disconnect();
            Assert.Equal(DTGMenu.Visible, dtm.Items.GetValue("&&Menu_State&&Calibration"));
        }

        // Each start reads the response codes and names the print file of its own device type, whatever type the
        // start before it had.
        [Theory]
        [InlineData(50, "TE", "117", "Conc", "electrode (TE)")]
        [InlineData(49, "EC", "113", "Cond", "electrode conductivity")]
        public void DeviceTypeChoosesItsFiles(int type, string kind, string analyzer, string print, string sensor)
        {
            FrameDtm dtm = FrameDtm.Start(type, new Dictionary<string, string> { { "analyzerType", analyzer }, { "response.131", "11" } });

            Assert.EndsWith("for the " + sensor + " sensor", ResponseMessage(dtm));
            Assert.Equal("DRAVEVIO DTM ACA592-" + kind + " HART Print_" + print + ".xml", dtm.Items.GetValue("&&private&&PRINT_FILE"));
        }

        [Fact]
        public void DeviceWithoutTypeFailsRegistrationAndFallsBackToEC()
        {
            FrameDtm dtm = FrameDtm.Start(51, new Dictionary<string, string> { { "mfrDeviceType", "" }, { "response.131", "11" } });

            Assert.Equal(GeneralCodes.EXE_ERR, dtm.RegisterResult);
            Assert.Equal(0, DeviceInfo.DeviceProperty.nDeviceType);
            Assert.Null(dtm.Items.GetValue("&&private&&PRINT_FILE"));
            Assert.EndsWith("for the electrode conductivity sensor", ResponseMessage(dtm));
        }
    }
}
