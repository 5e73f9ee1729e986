using System;
using System.Windows.Forms;

namespace EvteVik
{
    /// <summary>
    /// Last step of the temperature calibration; the Calibration view neither registers it nor gives it the always-view.
    /// Next shows the result page for the result TempSeq3 read.
    /// </summary>
    public sealed class TempCalSeq4 : UserControl
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private readonly GroupBox grpStep = new GroupBox();
        private readonly Label lblStep = new Label();
        private readonly Button btnNext = new Button();

        /// <summary>Result page of the calibration, set by TempSeq3.</summary>
        internal static string ResultStep = "sC_Error1";

        public TempCalSeq4()
        {
            CalPage.LayoutStep(this, grpStep, lblStep, btnNext, "btnNext", delegate { ShowStep(ResultStep); });
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            grpStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL");
            lblStep.Text = objAlwaysView.LoadResString("DTM_TEMP_CAL_SEQ4");
            btnNext.Text = objAlwaysView.LoadResString("DTM_NEXT");
        }

        private void ShowStep(string strControlName)
        {
            if (OnShowGUI != null)
                OnShowGUI(this, new CalEventArgs(strControlName, false));
        }
    }
}
