using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using EvteVik;
using Frame;
using Jigfdt.Fdt100;
using Xunit;

namespace EvteVik.Tests
{
    public class SensorSetupTests
    {
        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        // TEMP until ViewHost lands
        private static Control Open(FrameDtm dtm, string className)
        {
            Control view = (Control)System.Activator.CreateInstance(typeof(AlwaysView).Assembly.GetType("EvteVik." + className));
            dtm.Items.FormStarter = n => (IView)view;
            var form = new Form();
            form.Controls.Add(view);
            form.Show();
            Assert.True(((IDtmActiveXControl)view).Init("id1", "fc", dtm));
            return view;
        }

        [Fact]
        public void EasySetupStepShowsSensorSettingsAndDownloadsEdits()
        {
            FrameDtm dtm = FrameDtm.Start(51, new System.Collections.Generic.Dictionary<string, string> { { "sensorGroup", "0" }, { "concSolution", "4" } });
            Control view = Open(dtm, "SensorSetupUserControl_ES_Layout");

            Assert.Equal("Easy Setup - Device Setup", Find<Label>(view, "lblWindowName").Text);
            var group = Find<DTGLblCmbUnit>(view, "dtgLblCmbUnit_SensorGroup");
            var conc = Find<DTGLblCmbUnit>(view, "dtgLblCmbUnit_ConcSolution");
            var autoTc = Find<DTGLblCmbUnit>(view, "dtgLblCmbUnit_TempAutoTCOption");
            Assert.True(group.Visible);
            Assert.Equal("Group A", group.Text);
            Assert.Equal(5, conc.Choices.Length);
            Assert.Equal("User defined", conc.Text);

            group.SelectedIndex = 1;
            Assert.Equal(new[] { "User defined" }, conc.Choices);
            Assert.Equal(new[] { "TC option 0", "TC coefficient", "User defined" }, autoTc.Choices);

            IResource resource = (IResource)view;
            resource.IsLaunchedFromEasySetUp();
            Assert.False(group.Enabled);
            int next = 0; bool last = true, error = false;
            resource.NextClickedinEasySetup(ref next, ref last, ref error);
            Assert.Equal(3, next);
            Assert.False(last);

            dtm.Items.RunSequence("EasySetUp_Download");
            Assert.Equal(1, System.Convert.ToInt32(dtm.Device.Values["sensorGroup"]));

            string closed = null;
            dtm.Items.CloseActivexRequested += id => closed = id;
            ((IDtmActiveXControl)view).PrepareToRelease();
            Assert.Equal("id1", closed);
        }
    }
}
