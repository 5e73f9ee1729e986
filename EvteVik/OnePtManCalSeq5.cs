using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Last step of the one-point manual calibration: Next reads the calibration result from the device
    /// and shows its result page.
    /// </summary>
    public sealed class OnePtManCalSeq5 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public OnePtManCalSeq5()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { ShowResult(); });
        }

        protected override void RegisterItems()
        {
            RegisterCalibrationItems();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_SEQ5");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }
    }
}
