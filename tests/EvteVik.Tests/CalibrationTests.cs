using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using Xunit;
using Xunit.Abstractions;

namespace EvteVik.Tests
{
    public class CalibrationTests
    {
        private readonly ITestOutputHelper output;
        public CalibrationTests(ITestOutputHelper output) { this.output = output; }

        internal static Form Open(FrameDtm dtm)
        {
            var form = new Form();
            var cal = new Calibration();
            form.Controls.Add(cal);
            form.Show();
            dtm.Items.FormStarter = n => cal;
            Assert.True(((IDtmActiveXControl)cal).Init("1", "", dtm));
            return form;
        }

        internal static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        [Fact]
        public void Scratch()
        {
            Dlg.Answer = (t, b) => DialogResult.OK;
            FrameDtm dtm = FrameDtm.Start(51);
            Form form = Open(dtm);
            var tree = Find<RadTreeView>(form, "radTreeView1");
            output.WriteLine(string.Join(",", Dlg.Messages));
            output.WriteLine(Find<Label>(form, "dtglblWindowName").Text);
            foreach (RadTreeNode n in tree.Nodes[0].Nodes)
            {
                tree.PerformNodeMouseUp(n);
                output.WriteLine(n.Text + " -> " + Find<Label>(form, "dtglblWindowName").Text + " : " +
                    string.Join(",", Find<Panel>(form, "pnlMain").Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name)));
            }
            output.WriteLine(string.Join(",", Dlg.Messages));
            form.Close();
        }
    }
}
