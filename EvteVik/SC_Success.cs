using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Result page: The calibration ended without failure. OK ends the calibration on the device and leads back to the start page.
    /// </summary>
    public sealed class SC_Success : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnOK = new Button();

        public SC_Success()
        {
            LayoutStep(this, grpStep, lblStep, btnOK, "btnOK", delegate { EndCalibration(); });
        }

        protected override void RegisterItems()
        {
            RegisterCalibrationItems();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString(StartPage);
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_SUCCESS");
            btnOK.Text = objAlwaysView.LoadResString("DTM_OK");
        }
    }
}
