/*
 * A CalPage with one text and a Next button. Next runs the ReadTempSequence sequence, passing the
 * step to show afterwards (TempSeq2) and the name sC_Error1.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 1 of the temperature calibration: Next reads the temperature the device measures
    /// (ReadTempSequence) for step 2.
    /// </summary>
    public sealed class TempCalSeq1 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public TempCalSeq1()
        {
            // ShowStep here is CalPage's, since this class declares none, and no items are
            // registered for this page.
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { RunSequence("ReadTempSequence", delegate { ShowStep("TempSeq2"); }, "sC_Error1"); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL_SEQ1");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }
    }
}
