using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Start page of the conductivity / concentration calibration (device types 49 and 50): Start puts the
    /// device into the one-point calibration (as StartPVSpanCal does for the span) and leads to its first
    /// step; a calibration already running on the device is reported in a message.
    /// </summary>
    public sealed class StartPrimValCal : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnStartCal = new Button();

        /// <summary>Calibration mode written for the one-point PV calibration (the span calibration writes 7).</summary>
        private const int ONE_PT_CAL_MODE = 1;

        public StartPrimValCal()
        {
            LayoutStep(this, grpStep, lblStep, btnStartCal, "btnStartCal", btnStartCal_Click);
        }

        protected override void RegisterItems()
        {
            RegisterCalibrationItems();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_CAL_COND_CONCEN_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_COND_CONCEN_START");
            btnStartCal.Text = objAlwaysView.LoadResString("DTM_START");
        }

        public void ApplyUserAccess(bool bVal)
        {
            btnStartCal.Enabled = bVal;
            lblStep.Enabled = bVal;
        }

        private void btnStartCal_Click(object sender, EventArgs e)
        {
            StartCalibration("DTM_CAL_COND_CONCEN_CAL", ONE_PT_CAL_MODE, "OnePtCalSeq1", null);
        }
    }
}
