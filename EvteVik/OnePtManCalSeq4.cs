using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 4 of the one-point manual calibration: the device calibrates with the value written in step 3.
    /// </summary>
    public sealed class OnePtManCalSeq4 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public OnePtManCalSeq4()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { ShowStep("OnePtCalSeq5"); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_SEQ4");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }
    }
}
