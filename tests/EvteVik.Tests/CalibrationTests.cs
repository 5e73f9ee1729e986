/*
 * Holds the shared helpers that the other two test classes import with using static, and tests the
 * view's frame around its pages: tree contents per device type, navigation and titles, header bar,
 * button bar, user level and lock, language and closing. Open must run first in every test: it
 * builds the device's starting values, makes every dialog answer OK, clears the recorded messages,
 * starts the frame and opens the view. It stores the frame in the static Dtm that Res and all
 * device assertions read. Raise reaches header and button bar events without real clicks by
 * invoking the private delegate behind an event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Telerik.WinControls.UI;
using Xunit;

namespace EvteVik.Tests
{
    /// <summary>
    /// Pages maps each tree node name (a resource key) to the page control it shows. Zero
    /// calibration and auto buffer share auto_buffer_setup1, so a page check cannot tell those two
    /// nodes apart.
    /// </summary>
    public class CalibrationTests
    {
        // The page each tree node (named by its resource key) shows.
        internal static readonly Dictionary<string, string> Pages = new Dictionary<string, string>
        {
            { "DTM_CAL_COND_CONCEN_CAL", "startPVCal1" }, { "DTM_PV_ZERO_CAL", "auto_buffer_setup1" },
            { "DTM_PV_SPAN_CAL", "startPVSpanCal1" }, { "DTM_TEMP_CAL", "startTempCal1" },
            { "DTM_EDIT_PV_TEMP_CAL", "edit_PV_Temp_cal1" }, { "DTM_RST_PV_TEMP_CAL", "reset_PV_Temp_cal1" },
            { "DTM_ANALOG_OP_RTIM", "currentOutput1" }, { "DTM_PERFORM_AUTO_BUFF_CAL", "auto_buffer_setup1" },
        };

        internal static Form Open(int deviceType, params string[] values)
        {
            var dict = new Dictionary<string, string>();
            // Values come in key/value pairs, for example Open(51, "pvSlope", "90.0") gives {
            // pvSlope: "90.0" }. A repeated key keeps its last value, and an odd count throws at
            // values[i + 1].
            for (int i = 0; i < values.Length; i += 2)
                dict[values[i]] = values[i + 1];
            // Every message box is answered OK; a test that needs another answer must set
            // Dlg.Answer after Open.
            Dlg.Answer = (text, buttons) => DialogResult.OK;
            Dlg.Messages.Clear();
            // The frame is started before the view opens, because ViewHost.Open takes it as its
            // source.
            Dtm = FrameDtm.Start(deviceType, dict);
            return ViewHost.Open(Dtm, "Calibration");
        }

        /// <summary>
        /// Shared by all three test classes and replaced by each Open.
        /// </summary>
        internal static FrameDtm Dtm;

        internal static T Find<T>(Control root, string name) where T : Control
        {
            // Searches the whole subtree; Single throws if the name is missing or appears twice,
            // and the cast throws if the control has another type.
            return (T)root.Controls.Find(name, true).Single();
        }

        internal static RadTreeNode Node(Form form, string key)
        {
            // Only the children of the first root node are searched, matched by Name, which holds
            // the resource key.
            return Find<RadTreeView>(form, "radTreeView1").Nodes[0].Nodes.Cast<RadTreeNode>().Single(n => n.Name == key);
        }

        internal static void Select(Form form, string key)
        {
            // Goes through PerformNodeMouseUp, so a disabled node raises nothing and the page
            // stays.
            Find<RadTreeView>(form, "radTreeView1").PerformNodeMouseUp(Node(form, key));
        }

        internal static string Title(Form form)
        {
            return Find<Label>(form, "dtglblWindowName").Text;
        }

        internal static string Res(string key)
        {
            // Gives the text in the language currently set in the frame.
            return ((IAlwaysView)Dtm.AlwaysView).LoadResString(key);
        }

        private static void Raise(object target, string eventName)
        {
            // GetField on the runtime type with NonPublic | Instance finds only a delegate field
            // declared on that exact type, so an event declared on a base class is not found and
            // the lookup returns null.
            var handler = (EventHandler)target.GetType().GetField(eventName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
            // With no subscriber the field holds null and this call throws; DoEvents then lets
            // posted work finish.
            handler(target, EventArgs.Empty);
            Application.DoEvents();
        }

        // Job: the frame opens the view; the first page shows under the warning and each node shows its page.
        [Theory]
        [InlineData(51, "113", HelpIdDefine.HID_CalibrationGtPVZeroCal)]
        [InlineData(49, "111", HelpIdDefine.HID_CaliGtCondConcCal)]
        public void FrameOpensCalibrationAndTreeNavigatesPages(int deviceType, string analyzer, HelpIdDefine help)
        {
            // On open, the first node's page shows together with the warning banner, and the
            // view's help ID depends on the device type.
            Form form = Open(deviceType, "analyzerType", analyzer);
            RadTreeNode[] nodes = Find<RadTreeView>(form, "radTreeView1").Nodes[0].Nodes.Cast<RadTreeNode>().ToArray();
            Assert.True(Find<Control>(form, Pages[nodes[0].Name]).Visible);
            Assert.True(Find<Control>(form, "calWarning1").Visible);
            Assert.Equal((int)help, ((IContextHelp)form.Controls[0]).ContextHelpID);
            // Walks the nodes in reverse so the first node, whose page is already shown, is
            // selected last, and each selection must change the page.
            foreach (RadTreeNode node in nodes.Reverse())
            {
                Select(form, node.Name);
                // The title joins the resource text for calibration and the node text with " / ".
                Assert.Equal(Res("DTM_CALIBRATION") + " / " + node.Text, Title(form));
                Assert.True(Find<Control>(form, Pages[node.Name]).Visible, node.Name);
            }
            form.Close();
        }

        /// <summary>
        /// Type 51 offers no auto buffer node (null skips that check); on type 50 with analyzer 117
        /// it is disabled, on type 49 with 111 enabled. The last row repeats the second with
        /// country code 1031 to show the names do not depend on language.
        /// </summary>
        [Theory]
        [InlineData(51, "113", "DTM_PV_ZERO_CAL DTM_PV_SPAN_CAL DTM_TEMP_CAL DTM_EDIT_PV_TEMP_CAL DTM_RST_PV_TEMP_CAL DTM_ANALOG_OP_RTIM", null)]
        [InlineData(50, "117", "DTM_CAL_COND_CONCEN_CAL DTM_TEMP_CAL DTM_EDIT_PV_TEMP_CAL DTM_RST_PV_TEMP_CAL DTM_ANALOG_OP_RTIM DTM_PERFORM_AUTO_BUFF_CAL", false)]
        [InlineData(49, "111", "DTM_CAL_COND_CONCEN_CAL DTM_TEMP_CAL DTM_EDIT_PV_TEMP_CAL DTM_RST_PV_TEMP_CAL DTM_ANALOG_OP_RTIM DTM_PERFORM_AUTO_BUFF_CAL", true)]
        [InlineData(50, "117", "DTM_CAL_COND_CONCEN_CAL DTM_TEMP_CAL DTM_EDIT_PV_TEMP_CAL DTM_RST_PV_TEMP_CAL DTM_ANALOG_OP_RTIM DTM_PERFORM_AUTO_BUFF_CAL", false, "1031")]
        public void TreeOffersThePagesOfTheDeviceType(int deviceType, string analyzer, string keys, bool? autoBufferEnabled, string countryCode = "1033")
        {
            Form form = Open(deviceType, "analyzerType", analyzer, "&&private&&CountryCode", countryCode);
            RadTreeView tree = Find<RadTreeView>(form, "radTreeView1");
            Assert.Equal(Res("DTM_CALIBRATION"), tree.Nodes[0].Text);
            Assert.Equal(keys, string.Join(" ", tree.Nodes[0].Nodes.Cast<RadTreeNode>().Select(n => n.Name)));
            if (autoBufferEnabled.HasValue)
                Assert.Equal(autoBufferEnabled.Value, Node(form, "DTM_PERFORM_AUTO_BUFF_CAL").Enabled);
            form.Close();
        }

        // A device type without a first page (52) shows none; the root node then leaves the view open.
        [Fact]
        public void RootNodeBeforeAnyPageKeepsTheViewOpen()
        {
            // Clicking the root node when no page was shown must not close or dispose the form.
            Form form = Open(52);
            RadTreeView tree = Find<RadTreeView>(form, "radTreeView1");
            tree.PerformNodeMouseUp(tree.Nodes[0]);
            Application.DoEvents();
            Assert.False(form.IsDisposed);
            form.Close();
        }

        [Fact]
        public void HeaderBarSwitchesDataSourceAndReachesPrintAndHelp()
        {
            Form form = Open(51);
            DTGHeaderBar bar = Find<DTGHeaderBar>(form, "dtgHeaderBar1");
            // The database button sets CurrentSource to 1 and the device button sets it to 2, with
            // the DTM_EBOX_SDEV message.
            Raise(bar, "DataBaseButtonClick");
            Assert.Equal(1, Convert.ToInt32(Dtm.Items.GetValue("&&private&&CurrentSource")));
            Raise(bar, "DeviceButtonClick");
            Assert.Equal(2, Convert.ToInt32(Dtm.Items.GetValue("&&private&&CurrentSource")));
            Assert.Contains(Res("DTM_EBOX_SDEV"), Dlg.Messages);
            Raise(bar, "PrintButtonClick");
            // Printing hands the frame's PRINT_FILE item to the print view.
            Assert.Equal(Dtm.Items.GetValue("&&private&&PRINT_FILE"), DTMPrintView.LastPrintFile);
            Raise(bar, "HelpButtonClick");
            Assert.Equal((int)HelpIdDefine.HID_CalibrationGtPVZeroCal, DlgHelp.LastTopic);
            form.Close();
        }

        // OK and Cancel close the view, Apply keeps it open.
        [Theory]
        [InlineData("Button1Click", true)]
        [InlineData("Button2Click", false)]
        [InlineData("Button3Click", true)]
        public void ButtonBarClosesAsWired(string button, bool closes)
        {
            // Button1 and Button3 close and dispose the form; Button2 leaves it open.
            Form form = Open(51);
            Raise(Find<DTGButtonControl>(form, "dtgButtonControl1"), button);
            Assert.Equal(closes, form.IsDisposed);
            form.Close();
        }

        [Fact]
        public void LockDisablesPageButtonsAndOperatorTheHeaderButtons()
        {
            // User level 1 disables the header's print, device and to-device buttons but leaves
            // the page's start button enabled.
            Form form = Open(51, "&&private&&UserLevel", "1");
            DTGHeaderBar bar = Find<DTGHeaderBar>(form, "dtgHeaderBar1");
            Button start = Find<Button>(Find<Control>(form, "auto_buffer_setup1"), "btnStartCal");
            Assert.False(bar.HeaderBarToolStripPrintButton.Enabled || bar.EnableButtonDevice || bar.EnableToDeviceButton);
            Assert.True(start.Enabled);
            Dtm.Device.Values["pvSlope"] = 77.0;
            // Locking disables the start buttons on every page, not only the page shown; unlocking
            // enables them again.
            Dtm.SetFrameItem("&&private_Fdt&&Locked", true);
            Application.DoEvents();
            Assert.False(start.Enabled);
            // an access change reads the calibration values and adjusts them into the items
            Assert.Equal(77.0, Convert.ToDouble(Dtm.Items.GetValue("pvSlope")));
            Assert.False(Find<Button>(Find<Control>(form, "startPVSpanCal1"), "btnStartCal").Enabled);
            Dtm.SetFrameItem("&&private_Fdt&&Locked", false);
            Application.DoEvents();
            Assert.True(start.Enabled);
            form.Close();
        }

        // A language switch gives the title of the page shown in the new language.
        [Fact]
        public void TitleFollowsLanguageSwitch()
        {
            Form form = Open(51);
            Dtm.SetFrameItem("&&private&&CountryCode", 1031);
            Application.DoEvents();
            // Switching to 1031 must retitle the page already shown, with the German texts from
            // the resources.
            Assert.Equal("Kalibrierung / PV-Nullpunkt", Title(form));
            form.Close();
        }

        // The view's handlers go with it: after closing, a language switch reaches a handler subscribed later.
        [Fact]
        public void ClosedViewLeavesNoHandlers()
        {
            Open(51).Close();
            int culture = 0;
            ((IAlwaysView)Dtm.AlwaysView).OnCultureChanged += (s, e) => culture = e.CountryCode();
            // The handler added after closing gets 1031 only if raising the event reaches it, so
            // no handler left by the closed view may throw first.
            Dtm.SetFrameItem("&&private&&CountryCode", 1031);
            Assert.Equal(1031, culture);
        }

        [Fact]
        public void ClosingOnOutputTrimPageSetsOutputBackToZero()
        {
            // fixedOutputValue starts at 12.0; closing the form while the trim page shows must set
            // it to 0.
            Form form = Open(51, "fixedOutputValue", "12.0");
            Select(form, "DTM_ANALOG_OP_RTIM");
            form.Close();
            Assert.Equal(0.0, Convert.ToDouble(Dtm.Device.Values["fixedOutputValue"]));
        }
    }
}
