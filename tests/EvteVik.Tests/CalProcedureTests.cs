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
            // edit
            tree.PerformNodeMouseUp(tree.Nodes[0].Nodes.Cast<RadTreeNode>().First(n => n.Name == "DTM_EDIT_PV_TEMP_CAL"));
            var edit = CalibrationTests.Find<Control>(form, "edit_PV_Temp_cal1");
            output.WriteLine("edit shows " + edit.Controls.Find("txt_pvSlope", true).Single().Text);
            edit.Controls.Find("txt_pvSlope", true).Single().Text = "95";
            edit.Controls.Find("txt_tempOffset_value", true).Single().Text = "1.5";
            Click(form, "edit_PV_Temp_cal1", "btnWrite");
            output.WriteLine("dev pvSlope " + dtm.Device.Values["pvSlope"] + " tempOffset " + dtm.Device.Values["tempOffset_value"]);
            edit.Controls.Find("txt_pvSlope", true).Single().Text = "200";
            Click(form, "edit_PV_Temp_cal1", "btnWrite");
            output.WriteLine("dev pvSlope " + dtm.Device.Values["pvSlope"] + " shown " + edit.Controls.Find("txt_pvSlope", true).Single().Text + " msgs " + string.Join(" / ", Dlg.Messages));
            // reset
            tree.PerformNodeMouseUp(tree.Nodes[0].Nodes.Cast<RadTreeNode>().First(n => n.Name == "DTM_RST_PV_TEMP_CAL"));
            dtm.Device.Values["pvSlope"] = 100.0;
            Click(form, "reset_PV_Temp_cal1", "btnReset");
            output.WriteLine("reset shows " + CalibrationTests.Find<Control>(form, "reset_PV_Temp_cal1").Controls.Find("txt_pvSlope", true).Single().Text);
            // output
            tree.PerformNodeMouseUp(tree.Nodes[0].Nodes.Cast<RadTreeNode>().First(n => n.Name == "DTM_ANALOG_OP_RTIM"));
            var co = CalibrationTests.Find<Control>(form, "currentOutput1");
            co.Controls.Find("txt_fixedOutputValue", true).Single().Text = "12";
            Click(form, "currentOutput1", "btnSetOutput");
            output.WriteLine("dev fixed " + dtm.Device.Values["fixedOutputValue"] + " actual shown " + co.Controls.Find("txt_actualOutputValue", true).Single().Text);
            co.Controls.Find("txt_trimDacLowerEndpoint", true).Single().Text = "4.1";
            Click(form, "currentOutput1", "btnTrim4mA");
            output.WriteLine("dev lower " + dtm.Device.Values["trimDacLowerEndpoint"]);
            tree.PerformNodeMouseUp(tree.Nodes[0].Nodes.Cast<RadTreeNode>().First(n => n.Name == "DTM_TEMP_CAL"));
            output.WriteLine("dev fixed after leaving " + dtm.Device.Values["fixedOutputValue"]);
            form.Close();
        }
    }
}
