/*
 * Drives the Communication view of device 51 through a real WinForms form. Each test starts a
 * FrameDtm, may overwrite device values, opens the view through ViewHost and pumps messages with
 * Application.DoEvents so that pending UI work settles before any assertion. Buttons are clicked
 * by name inside dtgButtonControl1, and results are read from the controls, from dtm.Device.Values
 * and from dtm.Items. Dispose resets the static Dlg.Answer hook and closes the form, so one test's
 * dialog answers and open windows don't carry over into the next test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Telerik.WinControls.UI;
using Xunit;
using static EvteVik.Tests.CalibrationTests;

namespace EvteVik.Tests
{
    public class CommunicationTests : IDisposable
    {
        /// <summary>
        /// Set by Open; a test that never calls Open leaves it null, which Dispose allows for.
        /// </summary>
        private FrameDtm dtm;
        private Form form;

        /// <summary>Starts device 51 (frame items and device values as given) and opens Communication from the frame.</summary>
        private void Open(Dictionary<string, string> values = null, Dictionary<string, object> deviceNow = null)
        {
            dtm = FrameDtm.Start(51, values);
            // Device values are written after Start but before the view opens, so the view's
            // upload reads them rather than the dataset's values.
            foreach (var kv in deviceNow ?? new Dictionary<string, object>()) dtm.Device.Values[kv.Key] = kv.Value;
            form = ViewHost.Open(dtm, "Communication");
            // Lets the messages queued while the view loads run before the test reads any control.
            Application.DoEvents();
        }

        /// <summary>
        /// Finds the named button among the children of dtgButtonControl1; an unknown name makes
        /// the lookup return null, and PerformClick then throws.
        /// </summary>
        private void Click(string button)
        {
            ((Button)Find<DTGButtonControl>(form, "dtgButtonControl1").Controls[button]).PerformClick();
            Application.DoEvents();
        }

        private DTGLabelTextUnit Preambles { get { return Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit_ResponsePreamble"); } }

        /// <summary>
        /// Reads a device value through Convert.ToInt32, which accepts whatever boxed numeric or
        /// numeric string the device holds.
        /// </summary>
        private int Device(string name) { return Convert.ToInt32(dtm.Device.Values[name]); }

        public void Dispose()
        {
            // Dlg.Answer is static, so a handler left by one test would answer the dialogs of
            // every later test.
            Dlg.Answer = null;
            // The form is already disposed after OK, Close or a Yes answer, so it is closed only
            // while it is still open.
            if (form != null && !form.IsDisposed) form.Close();
        }

        [Fact]
        public void OpensWithDeviceValuesAndApplyDownloadsEdits()
        {
            // The device holds other values than the DTM's dataset: the view shows what Communication_Upload reads.
            Open(deviceNow: new Dictionary<string, object> { { "pollAddr", 2 }, { "numberRespPream", 8 }, { "burstModeSelectCode", 1 } });
            RadTreeView tree = Find<RadTreeView>(form, "radTreeView1");

            Assert.Equal("2", Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit1").Text);
            Assert.Equal("8", Preambles.Text);
            Assert.Equal("On", Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_BurstModeStatus").Text);
            Assert.Equal("1 (primary variable)", Find<DTGLblCmbUnit>(form, "dtgLblCmbUnit_BurstModeCmd").Text);
            // On opening, the first child of the first root node is selected.
            Assert.True(tree.Nodes[0].Nodes[0].Selected);

            Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit1").Text = "3";
            Preambles.Text = "7";
            // button3 downloads the edits but leaves the view open, unlike button1 in the test
            // below.
            Click("button3");

            Assert.Equal(3, Device("pollAddr"));
            Assert.Equal(7, Device("numberRespPream"));
            Assert.False(form.IsDisposed);
        }

        // OK commits, downloads and closes; Close discards the edit (the item gets its value back) and closes.
        [Theory]
        [InlineData("button1", 3)]
        [InlineData("button2", 0)]
        public void OkAndCloseEndTheView(string button, int devicePollAddr)
        {
            Open();
            Find<DTGLabelTextUnit>(form, "dtgLabelTextUnit1").Text = "3";
            Click(button);

            Assert.True(form.IsDisposed);
            Assert.Equal(devicePollAddr, Device("pollAddr"));
            // Checking both the device and the item shows that Close also restores the item to the
            // value it had before the edit, which is 0 here.
            Assert.Equal(devicePollAddr, Convert.ToInt32(dtm.Items.GetValue("pollAddr")));
        }

        // A preamble count outside the limits (5..20) asks; Yes discards and closes, No keeps the view open with the
        // edit (also for OK), and nothing reaches the device.
        [Theory]
        [InlineData("button1", DialogResult.No, "3")]
        [InlineData("button1", DialogResult.Yes, null)]
        [InlineData("button3", DialogResult.Yes, null)]
        public void InvalidPreamblesAskBeforeSaving(string button, DialogResult answer, string kept)
        {
            Open();
            var asked = new List<string>();
            // Records every question text and gives the same answer to each, so the assertion
            // below also proves that exactly one question was asked.
            Dlg.Answer = (text, buttons) => { asked.Add(text); return answer; };
            Preambles.Text = "3";
            Click(button);

            Assert.Equal(new[] { ((IAlwaysView)dtm.AlwaysView).LoadResString("DTM_MBOX_INVALIDDATA") }, asked);
            Assert.Equal(kept == null, form.IsDisposed);
            if (kept != null) Assert.Equal(kept, Preambles.Text);
            // The device keeps 5, the same preamble count the print test reads from the dataset,
            // whichever answer was given.
            Assert.Equal(5, Device("numberRespPream"));
        }

        // A Monitor user or a locked FDT cannot save to the device or print; Maintenance can.
        [Theory]
        [InlineData("&&private&&UserLevel", "0", false)]
        [InlineData("&&private_Fdt&&Locked", "true", false)]
        [InlineData("&&private&&UserLevel", "2", true)]
        public void UserAccessRestrictsSavingAndPrinting(string frameItem, string value, bool allowed)
        {
            Open(new Dictionary<string, string> { { frameItem, value } });
            DTGHeaderBar bar = Find<DTGHeaderBar>(form, "dtgHeaderBar1");

            Assert.Equal(allowed, bar.EnableToDeviceButton);
            Assert.Equal(allowed, bar.PrintToolStripMenuItem.Enabled);
            Assert.Equal(allowed, bar.HeaderBarToolStripPrintButton.Enabled);
        }

        // A change while the view is open applies at once: level 0 restricts, and a lifted lock gives the items back.
        [Theory]
        [InlineData(false, "&&private&&UserLevel", 0)]
        [InlineData(true, "&&private_Fdt&&Locked", true, false)]
        public void AccessChangeReachesOpenView(bool allowed, string frameItem, params object[] values)
        {
            Open();
            DTGHeaderBar bar = Find<DTGHeaderBar>(form, "dtgHeaderBar1");
            // The values are applied in order; for the lock, true and then false leaves the FDT
            // unlocked, so the view must end up allowed again.
            foreach (object value in values) dtm.SetFrameItem(frameItem, value);

            Assert.Equal(allowed, bar.EnableToDeviceButton);
            Assert.Equal(allowed, bar.PrintToolStripMenuItem.Enabled);
        }

        [Fact]
        public void DisconnectDisablesTheView()
        {
            Open();
            dtm.Disconnect();
            // Controls[0] is the view's top control; disconnecting disables it and connecting
            // enables it again while the form stays open.
            Assert.False(form.Controls[0].Enabled);
            dtm.Connect();
            Assert.True(form.Controls[0].Enabled);
        }

        [Fact]
        public void PrintHelpAndAboutReachTheHost()
        {
            Open();
            DTGHeaderBar bar = Find<DTGHeaderBar>(form, "dtgHeaderBar1");

            bar.HeaderBarToolStripPrintButton.PerformClick();
            bar.HeaderBarToolStripHelpButton.PerformClick();
            bar.AboutToolStripMenuItem.PerformClick();

            // The print button hands the host a print file name and the current values, here the
            // preamble count of 5.
            Assert.Equal("DRAVEVIO DTM ACA592-TC HART Print_Cond.xml", DTMPrintView.LastPrintFile);
            Assert.Equal("5", DTMPrintView.LastPrintValues["numberRespPream"]);
            Assert.Equal((int)HelpIdDefine.HDM_COMMUNICATION, DlgHelp.LastTopic);
            // The About form opens last, so it is taken from the end of OpenForms; it is closed
            // here because Dispose closes only the view form.
            Form about = Application.OpenForms.Cast<Form>().Last();
            Assert.IsType<DTGAbout>(about.Controls[0]);
            about.Close();
        }
    }
}
