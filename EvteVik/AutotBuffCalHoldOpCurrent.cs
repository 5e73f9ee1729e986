using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Asks the user to hold the output current during a calibration ("AutoBuffCal_HAC"); in the auto
    /// buffer calibration Next goes on to its step 2.
    /// </summary>
    public sealed class AutotBuffCalHoldOpCurrent : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public AutotBuffCalHoldOpCurrent()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { ShowStep(StartPage == "DTM_PERFORM_AUTO_BUFF_CAL" ? "AutoBuffSeq2" : StartPage); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_CALIBRATION");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_HOLD_OUTPUT_CURRENT");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }
    }
}
