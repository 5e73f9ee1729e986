using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 2 of the one-point manual calibration: Next reads the value the device measures in the
    /// calibration solution (ReadNewCalValue) for step 3.
    /// </summary>
    public sealed class OnePtManCalSeq2 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public OnePtManCalSeq2()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { RunSequence("ReadNewCalValue", delegate { ShowStep("OnePtCalSeq3"); }, "sC_Error1"); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_SEQ2");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }
    }
}
