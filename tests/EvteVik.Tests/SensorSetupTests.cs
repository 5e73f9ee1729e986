using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using EvteVik;
using Frame;
using Jigfdt.Fdt100;
using Xunit;
using static EvteVik.Tests.CalibrationTests;

namespace EvteVik.Tests
{
    public class SensorSetupTests
    {
        public SensorSetupTests()
        {
            Dlg.Answer = (text, buttons) => DialogResult.OK;
        }

        private static FrameDtm Start(int type, string group)
        {
            return FrameDtm.Start(type, new Dictionary<string, string> { { "sensorGroup", group }, { "concSolution", "4" } });
        }

        private static string[] Choices(Control combo)
        {
            return combo.Controls.OfType<ComboBox>().Single().Items.Cast<object>().Select(c => c.ToString()).ToArray();
        }

        private static string[] ConcSolutionFilter(FrameDtm dtm)
        {
            return ((int[])dtm.Items.GetValue("&&ObjectLimit&&concSolution")).Select(v => v.ToString()).ToArray();
        }

        // The Easy Setup step as the frame runs it: opened from Easy Setup, the sensor group edited before, Next,
        // then the frame ends the Easy Setup (download, then AlwaysView's upload) and closes the step.
        [Fact]
        public void EasySetupStepShowsSensorSettingsAndDownloadsEdits()
        {
            FrameDtm dtm = Start(51, "0");
            Form form = ViewHost.Open(dtm, "SensorSetupUserControl_ES_Layout");

            Assert.Equal("Easy Setup - Device Setup", Find<Label>(form, "lblWindowName").Text);
            var group = Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_SensorGroup");
            var conc = Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_ConcSolution");
            var autoTc = Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_TempAutoTCOption");
            Assert.True(group.Visible);
            Assert.Equal("Group A", group.Text);
            Assert.Equal("User defined", conc.Text);
            Assert.Equal(5, Choices(conc).Length);

            group.SelectedIndex = 1;
            Assert.Equal(new[] { "User defined" }, Choices(conc));
            Assert.Equal(new[] { "TC option 0", "TC coefficient", "User defined" }, Choices(autoTc));

            IResource step = (IResource)form.Controls[0];
            step.IsLaunchedFromEasySetUp();
            Assert.False(group.Enabled);
            int next = 0;
            bool last = true, error = false;
            step.NextClickedinEasySetup(ref next, ref last, ref error);
            Assert.Equal(3, next);
            Assert.False(last);

            bool uploaded = false;
            ((IAlwaysView)dtm.AlwaysView).OnUploadCompleted += (s, e) => uploaded = true;
            Assert.Equal(GeneralCodes.ALL_OK, FrameForm.EndEasySetup(dtm));
            Assert.Equal(1, Convert.ToInt32(dtm.Device.Values["sensorGroup"]));
            Assert.True(uploaded);

            string closed = null;
            dtm.Items.CloseActivexRequested += id => closed = id;
            form.Close();
            Assert.NotNull(closed);
            // Released once more, the step has nothing left to close.
            closed = null;
            Assert.True(((IDtmActiveXControl)step).PrepareToRelease());
            Assert.Null(closed);
            dtm.Items.PutValue("sensorGroup", 0);
            Assert.Equal(new[] { "0", "0", "0", "0", "255" }, ConcSolutionFilter(dtm));
        }

        // Only the 51xx series (device 51) has a sensor group and only the 56xx series (50) a cell constant.
        [Theory]
        [InlineData(49, false, false)]
        [InlineData(50, false, true)]
        [InlineData(51, true, false)]
        public void StandAloneStartShowsTheControlsOfTheDeviceSeries(int type, bool group, bool cellConstant)
        {
            FrameDtm dtm = Start(type, "0");
            Form form = ViewHost.Open(dtm, "SensorSetup_ES");

            Assert.Equal(group, Find<Control>(form, "dtgLblCmbUnit_SensorGroup").Visible);
            Assert.Equal(cellConstant, Find<Control>(form, "dtgLabelTextUnit_CellConstant").Visible);
            Assert.Equal("Conductivity", Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_AnalyzerType").Text);
            form.Close();
        }

        // The choices follow the group the device has when the step opens, not only a change of it.
        [Fact]
        public void OpeningWithGroupBOffersOnlyItsChoices()
        {
            Form form = ViewHost.Open(Start(51, "1"), "SensorSetupUserControl_ES_Layout");

            Assert.Equal(new[] { "User defined" }, Choices(Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_ConcSolution")));
            Assert.Equal(3, Choices(Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_TempAutoTCOption")).Length);
            form.Close();
        }

        // Release closes the ActiveX only when launched from Easy Setup, and leaves no registration behind: a later
        // group change no longer reaches the page.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void StandAloneReleaseClosesActiveXOnlyFromEasySetup(bool easySetup)
        {
            FrameDtm dtm = Start(51, "0");
            Form form = easySetup ? FrameForm.OpenEasySetupStep(dtm, "SensorSetup_ES") : ViewHost.Open(dtm, "SensorSetup_ES");
            Assert.Equal(!easySetup, Find<Control>(form, "dtgLblCmbUnit_ConcSolution").Enabled);
            string closed = null;
            dtm.Items.CloseActivexRequested += id => closed = id;
            int messages = Dlg.Messages.Count;

            form.Close();
            dtm.Items.PutValue("sensorGroup", 1);

            Assert.Equal(easySetup, closed != null);
            Assert.Equal(messages, Dlg.Messages.Count);
            Assert.Equal(new[] { "255", "255", "255", "255", "255" }, ConcSolutionFilter(dtm));
        }

        private sealed class DtmWithoutFrameCallback : IDtm
        {
        }

        // A start the frame refuses (fncStartFormbyRef) fails Init, and so does a DTM without the frame's callback.
        [Theory]
        [InlineData(typeof(SensorSetup_ES))]
        [InlineData(typeof(SensorSetupUserControl_ES_Layout))]
        [InlineData(typeof(InputOutput_ES))]
        [InlineData(typeof(Communication))]
        [InlineData(typeof(Calibration))]
        public void RefusedStartFailsInit(Type type)
        {
            FrameDtm dtm = Start(51, "0");
            var view = (IDtmActiveXControl)Activator.CreateInstance(type);

            Assert.False(view.Init("View0", string.Empty, dtm));
            Assert.False(((IDtmActiveXControl)Activator.CreateInstance(type)).Init("View0", string.Empty, new DtmWithoutFrameCallback()));
        }
    }
}
