using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 2 of the auto buffer calibration: Next reads the value the device measures in the first buffer
    /// (ReadNewABCalValue) for the next step.
    /// AutoBuffCalSeq5 is the same step for the second buffer.
    /// </summary>
    public class AutoBuffCalSeq2 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();
        private readonly string strStepKey;

        public AutoBuffCalSeq2()
            : this("AutoBuffSeq3", "DTM_AUTO_BUFF_SEQ2")
        {
        }

        protected AutoBuffCalSeq2(string strNextStep, string strStepKey)
        {
            this.strStepKey = strStepKey;
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { RunSequence("ReadNewABCalValue", delegate { ShowStep(strNextStep); }, "sC_Error1"); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_PERFORM_AUTO_BUFF_CAL");
            lblStep.Text = objAlwaysView.LoadResString(strStepKey);
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }
    }
}
