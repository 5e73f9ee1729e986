/*
 * Runs each calibration job of the view, mostly on device type 51, through the buttons of a named
 * page. The jobs are span and zero calibration, a busy device, write protection, refused commands,
 * editing, reset and output trim. Device state is preset through Open's key/value pairs. A key
 * "response." plus a command number sets the device's answer to that command; in these cases an
 * answer of 7 produces a message containing "In write protect mode", and 9 is refused. Unlike
 * CalProcedure2Tests, the helpers address a page by name, so a test also fails if the button or
 * box is missing from that page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;
using static EvteVik.Tests.CalibrationTests;

namespace EvteVik.Tests
{
    public class CalProcedureTests
    {
        private static void Click(Form form, string page, string button)
        {
            // Find throws unless exactly one control of that name is under the page, and a cast to
            // Button that does not fit throws as well.
            Find<Button>(Find<Control>(form, page), button).PerformClick();
            // Lets queued window messages run so that work the click posted is done before the
            // caller asserts.
            Application.DoEvents();
        }

        private static void Enter(Form form, string page, string item, string text)
        {
            // Each edit box is named "txt_" plus its item name, for example "txt_pvSlope". Setting
            // Text writes nothing; the page's button does.
            Find<TextBox>(Find<Control>(form, page), "txt_" + item).Text = text;
        }

        private static object Device(string name)
        {
            // Returns the raw boxed value, so Assert.Equal compares by Equals: a boxed int 0 does
            // not equal 0.0, which is why some assertions convert to double first.
            return Dtm.Device.Values[name];
        }

        // Job 1: span calibration from Start over the release-output-current page to the result and back.
        [Fact]
        public void SpanCalibrationRunsToItsResultAndBack()
        {
            // Type 51 opens on the zero calibration page, so the span page must be selected
            // through the tree.
            Form form = Open(51);
            Select(form, "DTM_PV_SPAN_CAL");
            Click(form, "startPVSpanCal1", "btnStartCal");
            // The span calibration goes straight from its start page to the release-output page,
            // with no steps between.
            Assert.True(Find<Control>(form, "autoBuffCal_RAC1").Visible);
            Assert.False(Find<RadTreeView>(form, "radTreeView1").Enabled);
            // While the span calibration runs, calibrationMode is 7 and calibrationStatus is 1; OK
            // on the result page later resets the status to 0.
            Assert.Equal(7, Device("calibrationMode"));
            Assert.Equal(1, Device("calibrationStatus"));
            Click(form, "autoBuffCal_RAC1", "btnNext");
            Click(form, "sC_Success1", "btnOK");
            Assert.True(Find<Control>(form, "startPVSpanCal1").Visible);
            Assert.True(Find<RadTreeView>(form, "radTreeView1").Enabled);
            Assert.Equal(0, Device("calibrationStatus"));
            form.Close();
        }

        // Job 2 and the result pages: the device's result code chooses the page.
        [Theory]
        [InlineData(0, "sC_Success1")]
        [InlineData(1, "sC_UnstableInput1")]
        [InlineData(4, "sC_Error1")]
        public void ZeroCalibrationShowsThePageOfTheDeviceResult(int result, string page)
        {
            // The device's result code chooses the result page: 0 gives success, 1 unstable input
            // and 4 error.
            Form form = Open(51, "calibrationErrorValue", result.ToString());
            // The zero page is the first page of type 51, so no Select is needed before clicking
            // its start button; this calibration writes mode 6.
            Click(form, "auto_buffer_setup1", "btnStartCal");
            Assert.Equal(6, Device("calibrationMode"));
            Click(form, "autoBuffCal_RAC1", "btnNext");
            Assert.True(Find<Control>(form, page).Visible);
            Click(form, page, "btnOK");
            Assert.True(Find<Control>(form, "auto_buffer_setup1").Visible);
            form.Close();
        }

        [Theory]
        [InlineData("DTM_PV_SPAN_CAL", "startPVSpanCal1")]
        [InlineData("DTM_PV_ZERO_CAL", "auto_buffer_setup1")]
        public void RunningCalibrationShowsBusyPageWithoutWriting(string key, string page)
        {
            // A running calibration (status 3, mode 5) makes both span and zero show
            // autoBuffCal_NoSecSeq1 instead of starting. OK there returns to the page the
            // calibration started from.
            Form form = Open(51, "calibrationStatus", "3", "calibrationMode", "5");
            Select(form, key);
            Click(form, page, "btnStartCal");
            Assert.True(Find<Control>(form, "autoBuffCal_NoSecSeq1").Visible);
            Assert.Equal(5, Device("calibrationMode"));
            Click(form, "autoBuffCal_NoSecSeq1", "btnOK");
            Assert.True(Find<Control>(form, page).Visible);
            form.Close();
        }

        [Theory]
        [InlineData("DTM_PV_SPAN_CAL", "startPVSpanCal1", "hwWriteProtection")]
        [InlineData("DTM_PV_ZERO_CAL", "auto_buffer_setup1", "swWriteProtection")]
        public void WriteProtectedDeviceGetsMessageAndNothingWritten(string key, string page, string protection)
        {
            // Either flag, hardware or software protection, set to "1" blocks the start.
            Form form = Open(51, protection, "1");
            Select(form, key);
            Click(form, page, "btnStartCal");
            Assert.Contains(Res("DTM_CAL_WRITEPROT_MSG"), Dlg.Messages);
            // The mode is never preset here, so 0 shows that the start click wrote nothing.
            Assert.Equal(0, Device("calibrationMode"));
            Assert.True(Find<Control>(form, page).Visible);
            form.Close();
        }

        // A refused command stops the calibration: the device's message, then the start page if the calibration had
        // not started on the device, else the error page, with nothing written after it. The span page starts on its own.
        [Theory]
        [InlineData(51, "DTM_PV_ZERO_CAL", "auto_buffer_setup1", 141, "", "auto_buffer_setup1", 0)]
        [InlineData(51, "DTM_PV_SPAN_CAL", "startPVSpanCal1", 141, "", "startPVSpanCal1", 0)]
        [InlineData(49, "DTM_CAL_COND_CONCEN_CAL", "startPVCal1", 146, "onePtManualCal_Seq11 onePtManualCal_Seq21", "sC_Error1", 1)]
        public void RefusedCommandStopsTheCalibration(int type, string key, string start, int command, string steps, string page, int mode)
        {
            // Each case names the device type, the node, its start page, the refused command, the
            // pages clicked through, the expected page and the mode. On type 51 command 141 is
            // refused at the start click, so the start page stays and mode stays 0. On type 49
            // command 146 is refused after two Next clicks, so the error page shows and the mode 1
            // written at the start remains.
            Form form = Open(type, "response." + command, "7");
            Select(form, key);
            Click(form, start, "btnStartCal");
            // An empty steps string splits into no entries, so no Next is clicked.
            foreach (string step in steps.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                Click(form, step, "btnNext");
            // The device's message is expected as "Command: ", the number, a newline, then
            // "Message: " and its text.
            Assert.Contains(Dlg.Messages, m => m.Contains("Command: " + command + "\nMessage: In write protect mode"));
            Assert.True(Find<Control>(form, page).Visible);
            Assert.Equal(mode, Device("calibrationMode"));
            form.Close();
        }

        // Job 6: edited values are written with EditPVTempCal and read back; a value VerifyDataset refuses is not,
        // nor are values the device refuses (response 9): the page shows what the device kept.
        [Theory]
        [InlineData("95", 0, 95.0, false)]
        [InlineData("200", 0, 100.0, true)]
        [InlineData("95", 9, 100.0, false)]
        public void EditedCalibrationValuesAreWrittenUnlessOutOfRange(string slope, int response, double written, bool refused)
        {
            // Each case gives the slope typed, the device's answer to command 137, the slope the
            // device ends with and whether the invalid-data message is expected. "95" with answer
            // 0 is written. "200" is stopped by VerifyDataset, and "95" is stopped by answer 9. In
            // both refused cases the device keeps its 100.0.
            Form form = Open(51, "response.137", response.ToString());
            Select(form, "DTM_EDIT_PV_TEMP_CAL");
            Enter(form, "edit_PV_Temp_cal1", "pvSlope", slope);
            Enter(form, "edit_PV_Temp_cal1", "tempOffset_value", "1.5");
            Click(form, "edit_PV_Temp_cal1", "btnWrite");
            Assert.Equal(written, Device("pvSlope"));
            // After the write the box is read back: 95.0 and 100.0 print as "95" and "100".
            Assert.Equal(written.ToString(), Find<TextBox>(Find<Control>(form, "edit_PV_Temp_cal1"), "txt_pvSlope").Text);
            // The offset 1.5 reaches the device only in the accepted case, which is the only one
            // where the written slope is 95.0.
            Assert.Equal(written == 95.0 ? 1.5 : 0.0, Device("tempOffset_value"));
            Assert.Equal(refused, Dlg.Messages.Contains(Res(MessageId.DTM_MBOX_INVALID_DATA)));
            form.Close();
        }

        // Job 7: the reset reaches the device (its error answer is reported) and the values are read back.
        [Theory]
        [InlineData(0)]
        [InlineData(7)]
        public void ResetSendsCommandAndReadsValuesBack(int response)
        {
            Form form = Open(51, "pvSlope", "90.0", "response.144", response.ToString());
            Select(form, "DTM_RST_PV_TEMP_CAL");
            // The device value is changed after opening, so "100" in the box after the reset can
            // only come from reading back.
            Dtm.Device.Values["pvSlope"] = 100.0;
            Click(form, "reset_PV_Temp_cal1", "btnReset");
            Assert.Equal("100", Find<TextBox>(Find<Control>(form, "reset_PV_Temp_cal1"), "txt_pvSlope").Text);
            // Answer 7 to command 144 must produce a write-protect message, and answer 0 none; in
            // both cases the values are read back.
            Assert.Equal(response != 0, Dlg.Messages.Any(m => m.Contains("In write protect mode")));
            form.Close();
        }

        // Job 8: fixed output, trim of both ends with the measured values, output back to 0 on leaving.
        [Fact]
        public void OutputTrimWritesFixedCurrentAndBothTrims()
        {
            Form form = Open(51);
            Select(form, "DTM_ANALOG_OP_RTIM");
            Enter(form, "currentOutput1", "fixedOutputValue", "12");
            Click(form, "currentOutput1", "btnSetOutput");
            // The text "12" typed into the box is written as the double 12.0.
            Assert.Equal(12.0, Device("fixedOutputValue"));
            Enter(form, "currentOutput1", "trimDacLowerEndpoint", "4.1");
            Click(form, "currentOutput1", "btnTrim4mA");
            Enter(form, "currentOutput1", "trimDacUpperEndpoint", "19.9");
            Click(form, "currentOutput1", "btnTrim20mA");
            Assert.Equal(4.1, Device("trimDacLowerEndpoint"));
            Assert.Equal(19.9, Device("trimDacUpperEndpoint"));
            Select(form, "DTM_TEMP_CAL");
            Assert.Equal(0.0, Convert.ToDouble(Device("fixedOutputValue")));
            form.Close();
        }
    }
}
