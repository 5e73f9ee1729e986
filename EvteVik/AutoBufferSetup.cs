using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Start page of the PV zero calibration (device type 51; the view also shows it for the auto buffer
    /// calibration). Start runs the calibration start as StartPVSpanCal does, in zero mode (auto buffer mode
    /// for device types 49 and 50).
    /// </summary>
    public sealed class AutoBufferSetup : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnStartCal = new Button();

        /// <summary>Calibration mode written for a zero calibration (the span calibration writes 7).</summary>
        private const int ZERO_CAL_MODE = 6;

        /// <summary>Calibration mode written for the auto buffer calibration.</summary>
        private const int AUTO_BUFF_CAL_MODE = 2;

        public AutoBufferSetup()
        {
            LayoutStep(this, grpStep, lblStep, btnStartCal, "btnStartCal", btnStartCal_Click);
        }

        protected override void RegisterItems()
        {
            RegisterCalibrationItems();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Device types 49 and 50 show this page for the auto buffer calibration (see btnStartCal_Click).
            bool bAutoBuffer = DeviceInfo.DeviceProperty.nDeviceType != Constants.TC_DEVICE;
            grpStep.Text = objAlwaysView.LoadResString(bAutoBuffer ? "DTM_PERFORM_AUTO_BUFF_CAL" : "DTM_PV_ZERO_CAL");
            lblStep.Text = objAlwaysView.LoadResString(bAutoBuffer ? "DTM_AUTO_BUFF_START" : "DTM_PV_ZERO_CAL_START");
            btnStartCal.Text = objAlwaysView.LoadResString("DTM_START");
        }

        public void ApplyUserAccess(bool bVal)
        {
            btnStartCal.Enabled = bVal;
            lblStep.Enabled = bVal;
        }

        private void btnStartCal_Click(object sender, EventArgs e)
        {
            // Device types 49 and 50 show this page for the auto buffer calibration (DTM_PERFORM_AUTO_BUFF_CAL).
            if (DeviceInfo.DeviceProperty.nDeviceType != Constants.TC_DEVICE)
                StartCalibration("DTM_PERFORM_AUTO_BUFF_CAL", AUTO_BUFF_CAL_MODE, "AutoBuffSeq1", null);
            else
                StartCalibration("DTM_PV_ZERO_CAL", ZERO_CAL_MODE, "AutoBuffCal_RAC", "AutoBuffCal_NoSecSeq_ZC");
        }
    }
}
