/*
 * Exercises the item rules and sequences of device 51 without opening any view. Start clears the
 * recorded Dlg.Messages and answers OK-only boxes with OK and every other box with Abort, so an
 * error response aborts unless a test supplies its own answer. Sequences run through
 * IAlwaysView.StartSequence or Items.RunSequence, and the tests prepare the simulated device
 * through Device.Values and Device.ResponseCodes, then check Items, the device and the recorded
 * messages. RecoveringDevice registers as a view on record items; its NotifyChanged runs after
 * each failed send and lets a command succeed after a set number of failures.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using EvteVik;
using Frame;
using Xunit;

namespace EvteVik.Tests
{
    public class ItemRulesTests
    {
        /// <summary>
        /// The optional name and value become one frame item for FrameDtm.Start; the tests use
        /// "response.N" items the same way as Device.ResponseCodes[N], to set the code the device
        /// answers for command N.
        /// </summary>
        private static FrameDtm Start(string name = null, string value = null)
        {
            Dlg.Messages.Clear();
            // Any box with more than an OK button gets Abort, so a retry question ends the
            // sequence.
            Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Abort;
            return FrameDtm.Start(51, name == null ? null : new Dictionary<string, string> { { name, value } });
        }

        [Fact]
        public void UploadStartedForViewsBringsDeviceValuesIntoItems()
        {
            FrameDtm dtm = Start();
            IAlwaysView view = dtm.AlwaysView;
            bool completed = false;
            view.OnUploadCompleted += (s, e) => completed = true;
            // These device values are written only after Start, so the items can hold them only if
            // the upload copies them across.
            dtm.Device.Values["damping"] = 7.5;
            dtm.Device.Values["tag"] = "NEWTAG";

            Assert.Equal(GeneralCodes.ALL_OK, view.StartSequence("UPLOAD"));

            Assert.Equal(7.5, dtm.Items.GetValue("damping"));
            // One device tag fills both the TagName frame item and Paramtag.
            Assert.Equal("NEWTAG", dtm.Items.GetValue("&&private_PM&&TagName"));
            Assert.Equal("NEWTAG", dtm.Items.GetValue("Paramtag"));
            Assert.True(view.UploadFinished);
            Assert.True(completed);
        }

        [Fact]
        public void ParameterizeUploadCompletesOnce()
        {
            FrameDtm dtm = Start();
            int completed = 0;
            ((IAlwaysView)dtm.AlwaysView).OnUploadCompleted += (s, e) => completed++;
            dtm.Device.Values["pvRange_hiLim"] = 50.0;

            // The counter proves that running the sequence through Items raises OnUploadCompleted
            // exactly once and not once per step.
            Assert.Equal(GeneralCodes.ALL_OK, dtm.Items.RunSequence("PARAMETERIZE_UPLOAD"));

            Assert.Equal(50.0, dtm.Items.GetValue("pvRange_hiLim"));
            Assert.Equal(1, completed);
        }

        // A finished download reaches the device and is read back.
        [Theory]
        [InlineData("DOWNLOAD")]
        [InlineData("EasySetUp_Download")]
        [InlineData("PARAMETERIZE_DOWNLOAD")]
        public void DownloadIsReadBack(string sequence)
        {
            FrameDtm dtm = Start();
            dtm.Items.PutValue("damping", 3.0);
            dtm.Items.PutValue("alarmSelection", 1);
            bool readBack = false;
            ((IAlwaysView)dtm.AlwaysView).OnUploadCompleted += (s, e) => readBack = true;

            Assert.Equal(GeneralCodes.ALL_OK, ((IAlwaysView)dtm.AlwaysView).StartSequence(sequence));

            Assert.Equal(3.0, dtm.Device.Values["damping"]);
            Assert.Equal(1, dtm.Device.Values["alarmSelection"]);
            // The upload event after a download shows that every one of the three download
            // sequences ends with a read-back.
            Assert.True(readBack);
        }

        // Each upload handler adjusts what its sequence read, so the device's value reaches the item.
        [Theory]
        [InlineData("EasySetup_Upload", "linearity")]
        [InlineData("Identify_Upload", "finalAssyNumber")]
        [InlineData("Calibration_Upload", "pvSlope")]
        [InlineData("UploadUserCurve", "concUsrDefTableY_05")]
        [InlineData("PARAMETERIZE_READBACK", "damping")]
        public void UploadBringsValueIntoItem(string sequence, string item)
        {
            FrameDtm dtm = Start();
            // The assertion holds only if the sequence copies the device's value into the item.
            dtm.Device.Values[item] = 2;

            Assert.Equal(GeneralCodes.ALL_OK, ((IAlwaysView)dtm.AlwaysView).StartSequence(sequence));

            Assert.Equal(2, dtm.Items.GetValue(item));
        }

        [Fact]
        public void FrameItemsReachTheViews()
        {
            FrameDtm dtm = Start();
            IAlwaysView view = dtm.AlwaysView;
            int culture = 0, locks = 0;
            // Keeps the country code carried by the last culture event, so the assertion checks
            // the value that reached the view.
            view.OnCultureChanged += (s, e) => culture = e.CountryCode();
            view.FDTLockStatus += (s, e) => locks++;

            dtm.SetFrameItem("&&private_PM&&TagName", "abcdefghij");
            dtm.SetFrameItem("&&private_PM&&Descriptor", "a descriptor longer than 16");
            dtm.SetFrameItem("&&private&&CountryCode", 1031);
            dtm.SetFrameItem("&&private&&UserLevel", (int)SV4USER.Engineer);
            dtm.SetFrameItem("&&private_Fdt&&Locked", true);
            dtm.SetFrameItem("&&private_Fdt&&Locked", true);

            // The tag is cut to eight characters and upper-cased: "abcdefghij" gives "ABCDEFGH",
            // and tag1 follows it.
            Assert.Equal("ABCDEFGH", dtm.Items.GetValue("tag"));
            Assert.Equal("ABCDEFGH", dtm.Items.GetValue("tag1"));
            // The descriptor is cut to sixteen characters and upper-cased: "a descriptor longer
            // than 16" gives "A DESCRIPTOR LON".
            Assert.Equal("A DESCRIPTOR LON", dtm.Items.GetValue("descriptor"));
            Assert.Equal(1031, culture);
            Assert.Equal(1031, view.CurrentFrameCulture.LCID);
            Assert.Equal(SV4USER.Engineer, view.UserLevel);
            Assert.True(view.GetFDTLockStatus);
            // One for the user level, one for the lock (set twice).
            Assert.Equal(2, locks);
        }

        [Fact]
        public void ConcentrationAnalyzerSetsUnitsAndPrintFile()
        {
            FrameDtm dtm = Start();

            // Setting analyzerType alone derives the identity code, the unit filter, the three
            // unit items and the print file name checked below.
            dtm.Items.PutValue("analyzerType", (int)AnalyserType.Concentration);

            Assert.Equal(117, dtm.Items.GetValue("IdenAnalyzerType"));
            Assert.Equal(new[] { 255, 0, 0, 255, 255, 255, 255, 255 }, dtm.Items.GetValue("&&ObjectLimit&&pvRange_unit"));
            Assert.Equal(57, dtm.Items.GetValue("pvRange_unit"));
            Assert.Equal(57, dtm.Items.GetValue("dispPVRange_unit"));
            Assert.Equal(57, dtm.Items.GetValue("dispPrimaryValueUnit"));
            Assert.Equal("DRAVEVIO DTM ACA592-TC HART Print_Conc.xml", dtm.Items.GetValue("&&private&&PRINT_FILE"));
        }

        // The device answers command 18 (write tag, descriptor, date) with a response code.
        [Theory]
        [InlineData(0, false, "")]
        [InlineData(5, true, "Response code: 5\nCommand: 18\nMessage: Too few data bytes received")]
        [InlineData(16, false, "")]
        [InlineData(32, false, "")]
        [InlineData(130, true, "Response code: 130\nCommand: 18\nCommunication error,Message: Communication error: buffer overflow")]
        public void ResponseCodeOfWriteDecidesMessageAndTransfer(int code, bool shown, string text)
        {
            // Codes 0, 16 and 32 show no message, but only 0 lets the new descriptor reach the
            // device; every other code leaves the device's "CONDUCTIVITY TX" in place.
            FrameDtm dtm = Start("response.18", code.ToString());
            dtm.Items.PutValue("descriptor", "NEW DESCRIPTOR");

            ((IAlwaysView)dtm.AlwaysView).StartSequence("Identify_Download");

            Assert.Equal(code == 0 ? "NEW DESCRIPTOR" : "CONDUCTIVITY TX", dtm.Device.Values["descriptor"]);
            // Each message lists the response code, the command and the text, one per line; for
            // 130 a communication-error prefix comes before the message.
            Assert.Equal(shown ? new[] { text } : new string[0], Dlg.Messages.ToArray());
            // After an aborting message the matching upload brings the device's value back.
            Assert.Equal(shown ? "CONDUCTIVITY TX" : "NEW DESCRIPTOR", dtm.Items.GetValue("descriptor"));
        }

        // Started in German, a response message has the German captions.
        [Fact]
        public void ResponseCaptionsFollowFrameLanguage()
        {
            FrameDtm dtm = Start("&&private&&CountryCode", "1031");
            dtm.Device.ResponseCodes[18] = 5;

            ((IAlwaysView)dtm.AlwaysView).StartSequence("Identify_Download");

            // Only the captions are translated; the message text itself stays in English.
            Assert.Equal(new[] { "Antwortcode: 5\nKommando: 18\nMeldung: Too few data bytes received" }, Dlg.Messages.ToArray());
        }

        // A code the device keeps giving (35: 6, not listed) is asked about after the retries; Ignore goes on with
        // the download, so the damping after it reaches the device.
        [Fact]
        public void IgnoredResponseLeavesDownloadRunning()
        {
            FrameDtm dtm = Start("response.35", "6");
            // Answers Ignore to the Abort/Retry/Ignore box and OK to any other box, so the
            // download goes past the failing command.
            Dlg.Answer = (text, buttons) => buttons == MessageBoxButtons.AbortRetryIgnore ? DialogResult.Ignore : DialogResult.OK;
            dtm.Items.PutValue("damping", 3.0);

            ((IAlwaysView)dtm.AlwaysView).StartSequence("DOWNLOAD");

            // A single message shows that the retries of command 35 ask only once, after the last
            // retry.
            Assert.Single(Dlg.Messages);
            Assert.Equal(3.0, dtm.Device.Values["damping"]);
        }

        // A device that answers a record's command with code 6 for the given number of sends, then with 0: it hears of
        // each failure after the record manager has answered it.
        private sealed class RecoveringDevice : IView
        {
            private readonly FrameDtm dtm;
            /// <summary>
            /// Remaining failures, keyed by command number.
            /// </summary>
            private readonly Dictionary<int, int> failures = new Dictionary<int, int>();
            /// <summary>
            /// Command numbers, keyed by the item handle that NotifyChanged receives.
            /// </summary>
            private readonly Dictionary<int, int> commands = new Dictionary<int, int>();

            public RecoveringDevice(FrameDtm dtm, Dictionary<string, int> failuresOfRecord)
            {
                this.dtm = dtm;
                dtm.Items.fncRegisterView(this);
                foreach (var record in failuresOfRecord)
                {
                    // The command is the third underscore-separated part of the record name:
                    // "HART_CMD_34_W" gives 34.
                    int handle = 0, command = int.Parse(record.Key.Split('_')[2]);
                    // Passes the handle that SetAppletItemManagRef stored; it stays 0 until that
                    // method has run.
                    dtm.Items.fncRegisterViewAtAppletItem(record.Key, false, viewHandle, ref handle, 0, 0);
                    commands[handle] = command;
                    failures[command] = record.Value;
                    // The device fails this command from the start until NotifyChanged resets its
                    // code.
                    dtm.Device.ResponseCodes[command] = 6;
                }
            }

            private int viewHandle;

            public ViewResult NotifyChanged(int handle, bool shadow, int stateInfo, int userLong)
            {
                int command = commands[handle];
                // Counts down once per notification; for a count of 3, the third notification
                // switches the device to code 0, so the next send succeeds.
                if (--failures[command] == 0)
                {
                    dtm.Device.ResponseCodes[command] = 0;
                }
                return ViewResult.ALL_OK;
            }

            public ViewResult SetAppletItemManagRef(int handle, IAppletItemManager manager)
            {
                viewHandle = handle;
                return ViewResult.ALL_OK;
            }

            public ViewResult Show() { return ViewResult.ALL_OK; }

            public ViewResult Hide() { return ViewResult.ALL_OK; }

            public ViewResult Destroy() { return ViewResult.ALL_OK; }
        }

        // A command is retried three times, however often the commands before it needed a retry.
        [Fact]
        public void EachRecordHasItsOwnRetries()
        {
            FrameDtm dtm = Start();
            // Command 34 fails three times after command 18 already needed one retry; no message
            // shows that 34 still gets its full three retries.
            new RecoveringDevice(dtm, new Dictionary<string, int> { { "HART_CMD_18_W", 1 }, { "HART_CMD_34_W", 3 } });
            dtm.Items.PutValue("damping", 3.0);

            ((IAlwaysView)dtm.AlwaysView).StartSequence("DOWNLOAD");

            Assert.Empty(Dlg.Messages);
            Assert.Equal(3.0, dtm.Device.Values["damping"]);
        }

        // Identify_Download ends in SequenceMgr, UPLOAD in AlwaysView.
        [Theory]
        [InlineData("Identify_Download", "18", 5, "Response code: 5\nCommand: 18\nMessage: Too few data bytes received ;; ")]
        [InlineData("UPLOAD", "15", 5, "Response code: 5\nCommand: 15\nMessage: Too few data bytes received ;; ")]
        public void SuppressedMessagesAreShownOnceWhenWriteEnds(string sequence, string command, int code, string text)
        {
            FrameDtm dtm = Start("response." + command, code.ToString());
            // With this item set, response messages are collected and shown together once the
            // sequence ends, each followed by " ;; ".
            dtm.Items.PutValue("SuppressSingleResponseMessage", true);

            ((IAlwaysView)dtm.AlwaysView).StartSequence(sequence);

            // Polls up to 100 times at 20 ms, about two seconds, because the collected message can
            // arrive after StartSequence has returned; the loop stops at the first recorded
            // message.
            for (int i = 0; i < 100 && Dlg.Messages.Count == 0; i++)
            {
                Thread.Sleep(20);
            }
            Assert.Equal(new[] { text }, Dlg.Messages.ToArray());
        }

        [Theory]
        [InlineData("Identify_Download", "deviceMessage", "HELLO")]
        [InlineData("DownloadUserCurve", "concUsrDefTableY_05", 30.0)]
        [InlineData("WriteSoftwareWriteProtection_139", "swWriteProtection", 1)]
        [InlineData("fixed_Output_value_Write", "fixedOutputValue", 12.0)]
        public void WriteSequenceReachesDevice(string sequence, string item, object value)
        {
            FrameDtm dtm = Start();
            dtm.Items.PutValue(item, value);

            Assert.Equal(GeneralCodes.ALL_OK, ((IAlwaysView)dtm.AlwaysView).StartSequence(sequence));

            Assert.Equal(value, dtm.Device.Values[item]);
        }

        // A write protection write chains PARAMETERIZE_DOWNLOAD, every time.
        [Fact]
        public void WriteProtectionChainsDownloadEachTime()
        {
            FrameDtm dtm = Start();
            // The second pass, with another damping, shows that the chained download runs on every
            // write and not only on the first.
            foreach (double damping in new[] { 3.0, 4.0 })
            {
                dtm.Items.PutValue("damping", damping);

                ((IAlwaysView)dtm.AlwaysView).StartSequence("WriteSoftwareWriteProtection_139");

                Assert.Equal(damping, dtm.Device.Values["damping"]);
            }
        }

        [Theory]
        [InlineData(113, new[] { 0, 255, 255, 0, 0, 0, 0, 0 }, 10.0)]
        [InlineData(117, new[] { 255, 0, 0, 255, 255, 255, 255, 255 }, 20.0)]
        public void UnitFiltersAndRangeFollowAnalyzer(int analyzer, int[] filter, double hiLim)
        {
            FrameDtm dtm = Start();
            AlwaysView view = dtm.AlwaysView;

            // Both calls take the analyzer code directly, so the unit filter and the upper range
            // limit can be checked for each code without changing analyzerType.
            view.ApplyBusinessLogic_IonCon(analyzer);
            view.UpdateURVOnConcentration(analyzer);

            Assert.Equal(filter, dtm.Items.GetValue("&&ObjectLimit&&primaryValueUnit"));
            Assert.Equal(hiLim, dtm.Items.GetValue("pvRange_hiLim"));
        }
    }
}
