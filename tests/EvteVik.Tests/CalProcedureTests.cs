using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Telerik.WinControls.UI;
using Xunit;
using Xunit.Abstractions;

namespace EvteVik.Tests
{
    public class CalProcedureTests
    {
        private readonly ITestOutputHelper output;
        public CalProcedureTests(ITestOutputHelper output) { this.output = output; }

        string Visible(Form form) => string.Join(",", CalibrationTests.Find<Panel>(form, "pnlMain").Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name));

        void Click(Form form, string page, string button)
        {
            var p = CalibrationTests.Find<Control>(form, page);
            ((Button)p.Controls.Find(button, true).Single()).PerformClick();
            Application.DoEvents();
            output.WriteLine(page + "." + button + " -> " + Visible(form) + " | " + CalibrationTests.Find<Label>(form, "dtglblWindowName").Text);
        }

        [Fact]
        public void ScratchSpan()
        {
            Dlg.Answer = (t, b) => DialogResult.OK;
            Dlg.Messages.Clear();
            FrameDtm dtm = FrameDtm.Start(51);
            Form form = CalibrationTests.Open(dtm);
            var tree = CalibrationTests.Find<RadTreeView>(form, "radTreeView1");
            tree.PerformNodeMouseUp(tree.Nodes[0].Nodes[1]);
            Click(form, "startPVSpanCal1", "btnStartCal");
            output.WriteLine("mode " + dtm.Device.Values["calibrationMode"] + " status " + dtm.Device.Values["calibrationStatus"]);
            Click(form, "autoBuffCal_RAC1", "btnNext");
            Click(form, "sC_Success1", "btnOK");
            output.WriteLine("mode " + dtm.Device.Values["calibrationMode"] + " status " + dtm.Device.Values["calibrationStatus"]);
            tree.PerformNodeMouseUp(tree.Nodes[0].Nodes[0]);
            Click(form, "auto_buffer_setup1", "btnStartCal");
            output.WriteLine("mode " + dtm.Device.Values["calibrationMode"] + " status " + dtm.Device.Values["calibrationStatus"]);
            dtm.Device.Values["calibrationErrorValue"] = 1;
            Click(form, "autoBuffCal_RAC1", "btnNext");
            Click(form, "sC_UnstableInput1", "btnOK");
            output.WriteLine(string.Join(" / ", Dlg.Messages));
            form.Close();
        }
    }
}
