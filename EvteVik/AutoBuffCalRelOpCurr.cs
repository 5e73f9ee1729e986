using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Shown while the device calibrates ("AutoBuffCal_RAC"): the user releases the output current
    /// and goes on; the calibration result is then read and its result page shown.
    /// </summary>
    public sealed class AutoBuffCalRelOpCurr : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public AutoBuffCalRelOpCurr()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { ShowResult(); });
        }

        protected override void RegisterItems()
        {
            RegisterCalibrationItems();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString(StartPage);
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_RELEASE_OUTPUT_CURRENT");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }
    }
}
