using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using Xunit;

namespace EvteVik.Tests
{
    // Conductivity / concentration, temperature and auto buffer calibration, driven through the Calibration view's
    // pages as a user does.
    public class CalProcedure2Tests
    {
        private static Form Open(FrameDtm dtm)
        {
            var form = new Form();
            var cal = new Calibration();
            form.Controls.Add(cal);
            form.Show();
            dtm.Items.FormStarter = n => cal;
            Assert.True(((IDtmActiveXControl)cal).Init("1", "", dtm));
            return form;
        }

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
            Form form = Open(dtm);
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
    }
}
