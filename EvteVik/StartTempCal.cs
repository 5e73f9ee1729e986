using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Start page of the temperature calibration: Start puts the device into the temperature calibration
    /// (as StartPVSpanCal does for the span) and leads to its first step, or to TempCal_Seq_NoSecSeq when a
    /// calibration is already running on the device.
    /// </summary>
    public sealed class StartTempCal : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnStartCal = new Button();

        /// <summary>Calibration mode written for the temperature calibration (the span calibration writes 7).</summary>
        private const int TEMP_CAL_MODE = 3;

        public StartTempCal()
        {
            LayoutStep(this, grpStep, lblStep, btnStartCal, "btnStartCal", btnStartCal_Click);
            // the view gives this page a height of 79 only, so Start stands beside the text
            grpStep.Location = new System.Drawing.Point(17, 0);
            grpStep.Size = new System.Drawing.Size(533, 76);
            lblStep.Size = new System.Drawing.Size(420, 50);
            btnStartCal.Location = new System.Drawing.Point(445, 30);
        }

        protected override void RegisterItems()
        {
            RegisterCalibrationItems();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL_START");
            btnStartCal.Text = objAlwaysView.LoadResString("DTM_START");
        }

        public void ApplyUserAccess(bool bVal)
        {
            btnStartCal.Enabled = bVal;
            lblStep.Enabled = bVal;
        }

        private void btnStartCal_Click(object sender, EventArgs e)
        {
            StartCalibration("DTM_TEMP_CAL", TEMP_CAL_MODE, "TempSeq1", "TempCal_Seq_NoSecSeq");
        }
    }
}
