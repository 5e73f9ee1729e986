using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;
using static EvteVik.Tests.CalibrationTests;

namespace EvteVik.Tests
{
    public class InputOutputTests
    {
        private const string LIMIT = "&&CurrentLimitMax&&pvRange_hiLim";

        private FrameDtm dtm;

        private double Value(string name)
        {
            return Convert.ToDouble(dtm.Items.GetValue(name), CultureInfo.InvariantCulture);
        }

        private Form Open(int type, params string[] values)
        {
            var data = new Dictionary<string, string>();
            for (int i = 0; i < values.Length; i += 2)
            {
                data[values[i]] = values[i + 1];
            }
            dtm = FrameDtm.Start(type, data);
            return ViewHost.Open(dtm, "InputOutput_ES");
        }

        // The view opened from the frame shows the device's values and refuses a URV above the start limit. Choosing
        // µS/cm converts the range (an edited URV too, in its box) and sets the series' limit; a URV above it is
        // refused; the frame's Download writes the values to the device.
        [Theory]
        [InlineData(51, 2000000)]
        public void OpenChangeUnitAndDownload(int type, double limit)
        {
            Form form = Open(type, "pvRange_hiLim", "10");
            var unit = Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_PVRangeUnit");
            var lrv = Find<DTGLabelTextUnit>(form, "dtgLabelTextUnitPV_LRV");
            var urv = Find<DTGLabelTextUnit>(form, "dtgLabelTextUnitPV_URV");
            var damping = Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit_PV_Damping");
            var alarm = Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_Alarm_Current");
            Assert.Equal(new[] { "mS/cm", "10.00", "0.00", "1.0", "High" }, new[] { unit.Text, urv.Text, lrv.Text, damping.Text, alarm.Text });

            urv.Text = "5000";
            Assert.Equal(DataState.Invalid, urv.State);
            urv.Text = "15";
            urv.AcceptEdit();
            Assert.Equal(new[] { "mS/cm", "µS/cm" }, unit.Controls.OfType<ComboBox>().Single().Items.Cast<object>().Select(c => c.ToString()));
            unit.SelectedIndex = 1;
            Assert.Equal(new[] { "15000.00", "0.00" }, new[] { urv.Text, lrv.Text });
            Assert.Equal(limit, Value(LIMIT));

            urv.Text = (limit + 1).ToString(CultureInfo.InvariantCulture);
            Assert.Equal(DataState.Invalid, urv.State);
            urv.AcceptEdit();
            Assert.Equal(15000d, Value("pvRange_hiLim"));
            damping.Text = "2.5";
            damping.AcceptEdit();
            alarm.SelectedIndex = 1;

            Assert.Equal(GeneralCodes.ALL_OK, dtm.Items.RunSequence("DOWNLOAD"));
            Assert.Equal(new[] { 67, 15000, 0, 2.5, 1 },
                new[] { "pvRange_unit", "pvRange_hiLim", "pvRange_loLim", "damping", "alarmSelection" }.Select(n => Convert.ToDouble(dtm.Device.Values[n], CultureInfo.InvariantCulture)));
            form.Close();
        }

        // Closing the window releases the view: reopened, it converts a unit change once.
        [Fact]
        public void ReopenedViewConvertsOnce()
        {
            Open(49, "pvRange_hiLim", "10").Close();
            Form form = ViewHost.Open(dtm, "InputOutput_ES");

            dtm.Items.PutValue("pvRange_unit", 67);

            Assert.Equal(10000d, Value("pvRange_hiLim"));
            form.Close();
        }

        // A 92xx unit change notified on another thread moves the focus through the range boxes on the view's thread.
        [Fact]
        public void UnitChangeFromAnotherThreadRunsOnTheViewsThread()
        {
            Form form = Open(49);
            var threads = new List<int>();
            foreach (string box in new[] { "dtgLabelTextUnitPV_LRV", "dtgLabelTextUnitPV_URV" })
                Find<DTGLabelTextUnit>(form, box).Enter += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            var worker = new Thread(() => dtm.Items.PutValue("pvRange_unit", 67));
            worker.Start();
            worker.Join();
            for (int i = 0; i < 50 && threads.Count == 0; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            Assert.NotEmpty(threads);
            Assert.All(threads, t => Assert.Equal(Thread.CurrentThread.ManagedThreadId, t));
            form.Close();
        }

        // A unit change sets the URV limit of the series (92xx fixed, 56xx by cell-constant band with the top of a
        // band inclusive, 51xx by sensor group) and converts LRV and URV 1000:1; % converts nothing.
        [Theory]
        [InlineData(49, "cellConstant", "0.01", 67, 66, 10000, 10, 2000)]
        [InlineData(50, "cellConstant", "0.054", 66, 67, 0.1, 100, 200)]
        [InlineData(50, "cellConstant", "0.299", 67, 66, 1000, 1, 2)]
        [InlineData(50, "cellConstant", "0.3", 66, 67, 10, 10000, 20000)]
        [InlineData(51, "sensorGroup", "1", 66, 67, 1, 1000, 2000)]
        [InlineData(51, "sensorGroup", "0", 67, 66, 100000, 100, 2000)]
        [InlineData(51, "sensorGroup", "0", 66, 57, 10, 10, 2000)]
        public void UnitChangeSetsLimitAndConverts(int type, string name, string value, int from, int to, double urv, double converted, double limit)
        {
            Form form = Open(type, name, value, "pvRange_unit", from.ToString(), "pvRange_hiLim", urv.ToString(CultureInfo.InvariantCulture), "pvRange_loLim", (urv / 2).ToString(CultureInfo.InvariantCulture));

            dtm.Items.PutValue("pvRange_unit", to);

            Assert.Equal(new[] { converted, converted / 2, limit }, new[] { Value("pvRange_hiLim"), Value("pvRange_loLim"), Value(LIMIT) });
            form.Close();
        }

        // The default range (200000 µS/cm, 51xx group B 2000 µS/cm) is given in the device's range unit, here mS/cm.
        [Theory]
        [InlineData(49, "0", 200)]
        [InlineData(51, "1", 2)]
        public void DefaultValuesFollowTheRangeUnit(int type, string group, double urv)
        {
            Form form = Open(type, "sensorGroup", group, "pvRange_loLim", "1");

            ((InputOutput)form.Controls[0]).FillDefaultValues();

            Assert.Equal(new[] { 0, urv }, new[] { Value("pvRange_loLim"), Value("pvRange_hiLim") });
            form.Close();
        }

        // 51xx: a change of sensor group sets the group's limit and resets the range to 0 .. the group's default.
        [Theory]
        [InlineData(66, 0, 1, 2, 2)]
        [InlineData(67, 1, 0, 200000, 2000000)]
        public void SensorGroupChangeResetsRange(int unit, int from, int to, double urv, double limit)
        {
            Form form = Open(51, "pvRange_unit", unit.ToString(), "sensorGroup", from.ToString(), "pvRange_loLim", "1");

            dtm.Items.PutValue("sensorGroup", to);

            Assert.Equal(new[] { 0, urv, limit }, new[] { Value("pvRange_loLim"), Value("pvRange_hiLim"), Value(LIMIT) });
            form.Close();
        }
    }
}
