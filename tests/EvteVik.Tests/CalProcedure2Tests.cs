using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Telerik.WinControls.UI;
using Xunit;

namespace EvteVik.Tests
{
    // Conductivity / concentration, temperature and auto buffer calibration, driven through the Calibration view's
    // pages as a user does.
    public class CalProcedure2Tests
    {
        private static FrameDtm Start(int type, params string[] values)
        {
            Dlg.Answer = (t, b) => DialogResult.OK;
            Dlg.Messages.Clear();
            return FrameDtm.Start(type, values.ToDictionary(v => v.Split('=')[0], v => v.Split('=')[1]));
        }

        // The page of pnlMain on view (the warning banner aside).
        private static string Page(Form form)
        {
            return form.Controls.Find("pnlMain", true).Single().Controls.Cast<Control>()
                .Single(c => c.Visible && c.Name != "calWarning1").Name;
        }

        private static void Click(Form form, string button)
        {
            form.Controls.Find(button, true).Cast<Button>().Single(b => b.Visible).PerformClick();
        }

        private static void Tree(Form form, string key)
        {
            var tree = (RadTreeView)form.Controls.Find("radTreeView1", true).Single();
            tree.PerformNodeMouseUp(tree.Nodes[0].Nodes.Cast<RadTreeNode>().Single(n => n.Name == key));
        }

        [Fact]
        public void ConductivityCalibrationWritesTheEnteredValueAndEndsOnItsStartPage()
        {
            FrameDtm dtm = Start(49);
            Form form = ViewHost.Open(dtm, "Calibration");
            Assert.Equal("startPVCal1", Page(form));

            Click(form, "btnStartCal");
            Assert.Equal(1, dtm.Device.Values["calibrationMode"]);
            Assert.Equal("onePtManualCal_Seq11", Page(form));
            Click(form, "btnNext");
            dtm.Device.Values["calibrationNewValue"] = 14.1;
            Click(form, "btnNext");
            TextBox value = form.Controls.Find("txt_calibrationNewValue", true).Cast<TextBox>().Single(t => t.Visible);
            Assert.Equal("14.1", value.Text);
            value.Text = "12.88";
            Click(form, "btnNext");
            Assert.Equal(12.88, dtm.Device.Values["calibrationNewValue"]);
            Assert.Equal("onePtManualCal_Seq41", Page(form));
            Click(form, "btnNext");
            Click(form, "btnNext");
            Assert.Equal("sC_Success1", Page(form));
            Assert.False(form.Controls.Find("radTreeView1", true).Single().Enabled);

            Click(form, "btnOK");
            Assert.Equal("startPVCal1", Page(form));
            Assert.True(form.Controls.Find("radTreeView1", true).Single().Enabled);
            Assert.Equal(0, dtm.Device.Values["calibrationStatus"]);
            form.Close();
        }
        // The temperature calibration writes the reference temperature; its result code chooses the result page.
        [Theory]
        [InlineData(0, "sC_Success1")]
        [InlineData(1, "sC_UnstableInput1")]
        [InlineData(5, "sC_Error1")]
        public void TemperatureCalibrationShowsTheDevicesResult(int result, string page)
        {
            FrameDtm dtm = Start(50, "calibrationErrorValue=" + result, "temperature=24.6");
            Form form = ViewHost.Open(dtm, "Calibration");
            Tree(form, "DTM_TEMP_CAL");
            Click(form, "btnStartCal");
            Assert.Equal(3, dtm.Device.Values["calibrationMode"]);
            dtm.Device.Values["temperature"] = 26.2;
            Click(form, "btnNext");
            TextBox value = form.Controls.Find("txt_calibrationNewValue", true).Cast<TextBox>().Single(t => t.Visible);
            Assert.Equal("26.2", value.Text);
            value.Text = "";
            Click(form, "btnNext");
            Assert.Equal("26.2", value.Text);
            value.Text = "25.0";
            Click(form, "btnNext");
            Assert.Equal(25.0, dtm.Device.Values["calibrationNewValue"]);
            Click(form, "btnNext");
            Assert.Equal("tempCal_Seq41", Page(form));
            Click(form, "btnNext");
            Assert.Equal(page, Page(form));
            Click(form, "btnOK");
            Assert.Equal("startTempCal1", Page(form));
            form.Close();
        }

        // The auto buffer calibration holds the output current at its value, reads both buffers and releases the
        // output before the result.
        [Fact]
        public void AutoBufferCalibrationHoldsAndReleasesTheOutput()
        {
            FrameDtm dtm = Start(49, "analyzerType=111", "actualOutputValue=7.5", "calibrationErrorValue=2");
            Form form = ViewHost.Open(dtm, "Calibration");
            Tree(form, "DTM_PERFORM_AUTO_BUFF_CAL");
            Assert.Equal(((IAlwaysView)dtm.AlwaysView).LoadResString("DTM_AUTO_BUFF_START"),
                form.Controls.Find("auto_buffer_setup1", true).Single().Controls.Find("lblStep", true).Single().Text);
            Click(form, "btnStartCal");
            Assert.Equal(2, dtm.Device.Values["calibrationMode"]);
            Assert.Equal("autoBuffCal_Seq11", Page(form));
            Click(form, "btnNext");
            Assert.Equal(7.5, dtm.Device.Values["fixedOutputValue"]);
            var pages = new List<string>();
            for (int i = 0; i < 8; i++)
            {
                pages.Add(Page(form));
                Click(form, "btnNext");
            }
            Assert.Equal(new[] { "autoBuffCal_HAC1", "autoBuffCal_Seq21", "autoBuffCal_Seq31", "autoBuffCal_Seq51",
                "autoBuffCal_Seq61", "autoBuffCal_Seq71", "autoBuffCal_Seq71", "autoBuffCal_Seq71" }, pages);
            Assert.Equal("autoBuffCal_RAC1", Page(form));
            Assert.Equal(0, dtm.Device.Values["fixedOutputValue"]);
            Click(form, "btnNext");
            Assert.Equal("sC_Error1", Page(form));
            Click(form, "btnOK");
            Assert.Equal("auto_buffer_setup1", Page(form));
            form.Close();
        }

        // A calibration already running on the device (status 3) is not disturbed: the temperature calibration shows
        // its busy page, the others tell the user; nothing is written.
        [Theory]
        [InlineData("DTM_TEMP_CAL", "tempCal_Seq_NoSecSeq1", 0)]
        [InlineData("DTM_CAL_COND_CONCEN_CAL", "startPVCal1", 1)]
        [InlineData("DTM_PERFORM_AUTO_BUFF_CAL", "auto_buffer_setup1", 1)]
        public void BusyDeviceKeepsItsCalibration(string start, string page, int messages)
        {
            FrameDtm dtm = Start(49, "analyzerType=111", "calibrationStatus=3", "calibrationMode=5");
            Form form = ViewHost.Open(dtm, "Calibration");
            Tree(form, start);
            Dlg.Messages.Clear();
            Click(form, "btnStartCal");
            Assert.Equal(page, Page(form));
            Assert.Equal(messages, Dlg.Messages.Count(m => m.Contains(((IAlwaysView)dtm.AlwaysView).LoadResString("DTM_CAL_BUSY"))));
            Assert.Equal(5, dtm.Device.Values["calibrationMode"]);
            Assert.Equal(3, dtm.Device.Values["calibrationStatus"]);
            form.Close();
        }
    }
}
