using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace EvteVik
{
    /// <summary>
    /// Step 3 of the temperature calibration: the device calibrates with the reference temperature; Next
    /// reads the result, which TempSeq4, the last step, then shows.
    /// </summary>
    public sealed class TempCalSeq3 : CalPage
    {
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        public TempCalSeq3()
        {
            LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { ShowResult(); });
        }

        protected override void RegisterItems()
        {
            RegisterCalibrationItems();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL_SEQ3");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }

        /// <summary>The result page ShowResult names is kept for TempSeq4, which comes first.</summary>
        protected override void ShowStep(string strControlName)
        {
            TempCalSeq4.ResultStep = strControlName;
            base.ShowStep("TempSeq4");
        }
    }
}
