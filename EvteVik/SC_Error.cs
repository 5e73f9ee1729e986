using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Result page: The calibration failed (any result code other than 0 and 1). OK ends the calibration on the device and leads back to the start page.
    /// </summary>
    public sealed class SC_Error : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnOK = new Button();

        public SC_Error()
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
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_ERROR");
            btnOK.Text = objAlwaysView.LoadResString("DTM_OK");
        }
    }
}
