/*
 * Drives the Calibration view page by page, as a user would, and after each step checks two
 * things: which child of pnlMain is visible, and what the fake device's Values dictionary holds.
 * Every test starts with Open from CalibrationTests, which replaces the shared static Dtm and
 * clears Dlg.Messages. Steps must therefore follow the view's own order: a start button, then Next
 * clicks, then OK. Device values are changed between clicks to show that a page reads the device
 * when it opens rather than reusing what it showed before. Helpers here pick whichever button is
 * visible, so they follow the page the view has moved to.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Xunit;
using static EvteVik.Tests.CalibrationTests;

namespace EvteVik.Tests
{
    // Conductivity / concentration, temperature and auto buffer calibration, driven through the Calibration view's
    // pages as a user does.
    public class CalProcedure2Tests
    {
        // The page of pnlMain on view (the warning banner aside).
        private static string Page(Form form)
        {
            // Single throws unless exactly one child other than the warning banner is visible, so
            // a test also fails when two pages are shown at once or none is.
            return Find<Control>(form, "pnlMain").Controls.Cast<Control>()
                .Single(c => c.Visible && c.Name != "calWarning1").Name;
        }

        private static void Click(Form form, string button)
        {
            // Each page has its own btnNext, btnOK and so on, so the search covers the whole form
            // and keeps only the visible one; Single fails if two pages show the same button.
            form.Controls.Find(button, true).Cast<Button>().Single(b => b.Visible).PerformClick();
        }

        [Fact]
        public void ConductivityCalibrationWritesTheEnteredValueAndEndsOnItsStartPage()
        {
            // Device type 49 opens on the conductivity / concentration start page.
            Form form = Open(49);
            Assert.Equal("startPVCal1", Page(form));

            Click(form, "btnStartCal");
            // Starting writes calibration mode 1 for this calibration; the temperature and auto
            // buffer tests below expect 3 and 2.
            Assert.Equal(1, Dtm.Device.Values["calibrationMode"]);
            Assert.Equal("onePtManualCal_Seq11", Page(form));
            Click(form, "btnNext");
            // The value is changed on the device before the next page opens, so the "14.1"
            // asserted below must come from a fresh read on that click.
            Dtm.Device.Values["calibrationNewValue"] = 14.1;
            Click(form, "btnNext");
            TextBox value = form.Controls.Find("txt_calibrationNewValue", true).Cast<TextBox>().Single(t => t.Visible);
            Assert.Equal("14.1", value.Text);
            value.Text = "12.88";
            Click(form, "btnNext");
            // The text "12.88" typed into the box reaches the device as the double 12.88 on the
            // following Next.
            Assert.Equal(12.88, Dtm.Device.Values["calibrationNewValue"]);
            Assert.Equal("onePtManualCal_Seq41", Page(form));
            Click(form, "btnNext");
            Click(form, "btnNext");
            Assert.Equal("sC_Success1", Page(form));
            // The tree stays disabled from the start click to the result page and is enabled again
            // only after OK, when calibrationStatus is back to 0.
            Assert.False(Find<Control>(form, "radTreeView1").Enabled);

            Click(form, "btnOK");
            Assert.Equal("startPVCal1", Page(form));
            Assert.True(Find<Control>(form, "radTreeView1").Enabled);
            Assert.Equal(0, Dtm.Device.Values["calibrationStatus"]);
            form.Close();
        }
        // The temperature calibration writes the reference temperature; the result read in its step 3 is shown after
        // step 4.
        [Fact]
        public void TemperatureCalibrationShowsTheDevicesResult()
        {
            // calibrationErrorValue 0 leads to the success page; temperature 24.6 is overwritten
            // with 26.2 before the first Next, so the page must read it on that click.
            Form form = Open(50, "calibrationErrorValue", "0", "temperature", "24.6");
            Select(form, "DTM_TEMP_CAL");
            Click(form, "btnStartCal");
            Assert.Equal(3, Dtm.Device.Values["calibrationMode"]);
            Dtm.Device.Values["temperature"] = 26.2;
            Click(form, "btnNext");
            TextBox value = form.Controls.Find("txt_calibrationNewValue", true).Cast<TextBox>().Single(t => t.Visible);
            Assert.Equal("26.2", value.Text);
            // An emptied box is not written: the next click refills it with the device's 26.2
            // before 25.0 is entered and accepted.
            value.Text = "";
            Click(form, "btnNext");
            Assert.Equal("26.2", value.Text);
            value.Text = "25.0";
            Click(form, "btnNext");
            Assert.Equal(25.0, Dtm.Device.Values["calibrationNewValue"]);
            Click(form, "btnNext");
            Assert.Equal("tempCal_Seq41", Page(form));
            Click(form, "btnNext");
            Assert.Equal("sC_Success1", Page(form));
            Click(form, "btnOK");
            Assert.Equal("startTempCal1", Page(form));
            form.Close();
        }

        // The auto buffer calibration holds the output current at its value, reads both buffers and releases the
        // output before the result.
        [Fact]
        public void AutoBufferCalibrationHoldsAndReleasesTheOutput()
        {
            // With type 49 and analyzer type 111 the auto buffer node is enabled (see
            // TreeOffersThePagesOfTheDeviceType). actualOutputValue 7.5 is the current that gets
            // held, and error value 2 leads to the error page.
            Form form = Open(49, "analyzerType", "111", "actualOutputValue", "7.5", "calibrationErrorValue", "2");
            Select(form, "DTM_PERFORM_AUTO_BUFF_CAL");
            Assert.Equal(((IAlwaysView)Dtm.AlwaysView).LoadResString("DTM_AUTO_BUFF_START"),
                form.Controls.Find("auto_buffer_setup1", true).Single().Controls.Find("lblStep", true).Single().Text);
            Click(form, "btnStartCal");
            Assert.Equal(2, Dtm.Device.Values["calibrationMode"]);
            Assert.Equal("autoBuffCal_Seq11", Page(form));
            Click(form, "btnNext");
            // The first Next after the start page holds the output at its actual value by writing
            // 7.5 to fixedOutputValue.
            Assert.Equal(7.5, Dtm.Device.Values["fixedOutputValue"]);
            // Records the page shown before each of eight Next clicks. The expected list pins the
            // exact order: Seq41 never appears, and Seq71 is shown for three clicks in a row.
            var pages = new List<string>();
            for (int i = 0; i < 8; i++)
            {
                pages.Add(Page(form));
                Click(form, "btnNext");
            }
            Assert.Equal(new[] { "autoBuffCal_HAC1", "autoBuffCal_Seq21", "autoBuffCal_Seq31", "autoBuffCal_Seq51",
                "autoBuffCal_Seq61", "autoBuffCal_Seq71", "autoBuffCal_Seq71", "autoBuffCal_Seq71" }, pages);
            Assert.Equal("autoBuffCal_RAC1", Page(form));
            // Reaching the release page has already set fixedOutputValue back to 0, before the
            // result page.
            Assert.Equal(0, Dtm.Device.Values["fixedOutputValue"]);
            Click(form, "btnNext");
            Assert.Equal("sC_Error1", Page(form));
            Click(form, "btnOK");
            Assert.Equal("auto_buffer_setup1", Page(form));
            form.Close();
        }

        // A calibration already running on the device (status 3) is not disturbed: a calibration without a busy page
        // tells the user; nothing is written.
        [Fact]
        public void BusyDeviceKeepsItsCalibration()
        {
            // Status 3 marks a calibration already running on the device, and mode 5 is preset so
            // that any write by the start click would show.
            Form form = Open(49, "calibrationStatus", "3", "calibrationMode", "5");
            // Cleared again so the count of exactly one busy message below covers only the start
            // click.
            Dlg.Messages.Clear();
            Click(form, "btnStartCal");
            Assert.Equal("startPVCal1", Page(form));
            Assert.Equal(1, Dlg.Messages.Count(m => m.Contains(Res("DTM_CAL_BUSY"))));
            Assert.Equal(5, Dtm.Device.Values["calibrationMode"]);
            Assert.Equal(3, Dtm.Device.Values["calibrationStatus"]);
            form.Close();
        }
    }
}
