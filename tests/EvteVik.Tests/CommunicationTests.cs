using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Telerik.WinControls.UI;
using Xunit;

namespace EvteVik.Tests
{
    public class CommunicationTests
    {
        private static T Find<T>(Control view, string name) where T : Control
        {
            return (T)view.Controls.Find(name, true)[0];
        }

        /// <summary>Starts device 51 with the given frame items and opens Communication from the frame.</summary>
        private static Form Open(out FrameDtm dtm, Dictionary<string, string> values = null)
        {
            dtm = FrameDtm.Start(51, values);
            Form form = ViewHost.Open(dtm, "Communication");
            Application.DoEvents();
            return form;
        }

        private static void Click(Form form, string button)
        {
            ((Button)Find<DTGButtonControl>(form, "dtgButtonControl1").Controls[button]).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void OpensWithDeviceValuesAndApplyDownloadsEdits()
        {
            FrameDtm dtm;
            Form form = Open(out dtm, new Dictionary<string, string> { { "pollAddr", "2" }, { "numberRespPream", "8" }, { "burstModeSelectCode", "1" } });
            RadTreeView tree = Find<RadTreeView>(form, "radTreeView1");

            Assert.Equal("2", Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit1").Text);
            Assert.Equal("8", Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit_ResponsePreamble").Text);
            Assert.Equal("On", Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_BurstModeStatus").Text);
            Assert.True(tree.Nodes[0].Nodes[0].Selected);

            Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit1").Text = "3";
            Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit_ResponsePreamble").Text = "7";
            Click(form, "button3");

            Assert.Equal(3, System.Convert.ToInt32(dtm.Device.Values["pollAddr"]));
            Assert.Equal(7, System.Convert.ToInt32(dtm.Device.Values["numberRespPream"]));
            Assert.False(form.IsDisposed);
        }
    }
}
